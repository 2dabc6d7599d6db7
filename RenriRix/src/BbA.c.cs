/*
 * Holds one quote's two sides, two price ranges, texts and data, plus an unavailable flag that
 * changes both its log text and its ordering. ToString writes "next" for an unavailable quote and
 * otherwise joins two formatted parts with a slash, while CompareTo orders quotes by quoteData.HLb
 * and treats unavailable ones as zero.
 */
using System;

internal class PriceQuote : IComparable
{
    public bool isUnavailable;
    public OrderSide bidSide;
    public OrderSide askSide;
    public PriceRange bidPrice;
    public PriceRange askPrice;
    public string displayName;
    public string description;
    public QuoteData quoteData;
    public Metadata metadata;
    /// <summary>
    /// конструктор - инициализация всех объектов
    /// </summary>
    public PriceQuote()
    {
        displayName = string.Empty;
        description = string.Empty;
        bidSide = new OrderSide();
        askSide = new OrderSide();
        bidPrice = new PriceRange();
        askPrice = new PriceRange();
        quoteData = new QuoteData(true);
        metadata = new Metadata();
    }
    /// <summary>
    /// Превращаем струк в строку для вывода в лог
    /// </summary>
    /// <returns>строку для лога</returns>
    public override string ToString()
    {
        if (isUnavailable)
        {
            return "next";
        } else
        {
            return string.Format("{0}/{1}", Formatter.cEc(quoteData.HLb, 0, false), Formatter.rSb());
        }
    }
    /// <summary>
    /// Сравнение двух объектов по значению
    /// </summary>
    /// <param name="obj">другой объект</param>
    /// <returns></returns>
    public int CompareTo(object obj)
    {
        double ownValue, otherValue;

        ownValue = 0;
        if (!isUnavailable)
        {
            ownValue = quoteData.HLb;
        }
        PriceQuote other;

        // A null argument fails at the field read below, and any object that is not a PriceQuote
        // throws InvalidCastException from this cast.
        other = (PriceQuote)obj;
        otherValue = 0;
        if (!other.isUnavailable)
        {
            otherValue = other.quoteData.HLb;
        }
        // Example: an unavailable quote compared with one whose HLb is -5 compares 0 with -5, so
        // it returns a positive value and sorts after it.
        return ownValue.CompareTo(otherValue);

    }

}
