/*
 * Item categories: Default holds zero, Category1 to Category5 hold 1 to 5.
 */
#region Using Directives


#endregion

namespace FlightControl
{
    internal enum ItemCategory
    {



        Default,

        Category1,

        Category2,

        Category3,

        Category4,

        Category5



    }

}
