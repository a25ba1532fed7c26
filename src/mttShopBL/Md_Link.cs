/*
 * Holds a link's title and URL for inserting and updating Link rows.
 */
namespace mttShopBL {
    public class Md_Link {
        public string linkTitle;
        public string linkUrl;
    }
}
