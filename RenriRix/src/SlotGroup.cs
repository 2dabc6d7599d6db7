/*
 * Groups four ValueHolder slots named input, output, cache and buffer, each behind a plain get/set
 * property with no extra logic.
 */
using System;

internal class SlotGroup
{
    private ValueHolder input; 
    public ValueHolder Input
    {
        get
        {
            return this.input; 
        }
        set
        {
            this.input = value;
        }
    }

    private ValueHolder output; 
    public ValueHolder Output
    {
        get
        {
            return this.output; 
        }
        set
        {
            this.output = value;
        }
    }

    private ValueHolder cache; 
    public ValueHolder Cache
    {
        get
        {
            return this.cache; 
        }
        set
        {
            this.cache = value;
        }
    }

    private ValueHolder buffer; 
    public ValueHolder Buffer
    {
        get
        {
            return this.buffer; 
        }
        set
        {
            this.buffer = value;
        }
    }

    public SlotGroup()
    {
        {
            Input = new ValueHolder();
            Output = new ValueHolder();
            Cache = new ValueHolder();
            Buffer = new ValueHolder();
        }
    }
}
