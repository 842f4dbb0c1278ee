/*
 * Groups the default view settings: a list kind, a group and a period type.
 */
namespace OBDAVIA.Surgery.BusinessObjects
{
    public class DefaultView
    {
        public BaseViewListKind ListKind { get; set; }

        public BaseViewGroup Group { get; set; }

        public Common.OkresCzasu.TypOkresu Okres { get; set; }
    }
}
