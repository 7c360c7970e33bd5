/*
 * Shared string and number constants, grouped by nested static class into route names, session
 * keys, temp-data keys, article settings and a basket control ID. Being const, each value is
 * copied into calling code at compile time, so edits reach other assemblies only after they are
 * rebuilt.
 */
using N2.Definitions;
using System.Web.Routing;


namespace Dinamico.Service
{
    public static class Const
    {
        public static class Route
        {
            /// <summary>
            /// Key under which a category value is read from route data; it is distinct from
            /// Article.ROUTE_CATEGORY, which holds a different string.
            /// </summary>
            public const string CategoryRouteDataKey = "category";

            #region Routes

            /// <summary>
            /// Each identifier maps to the string on its right, and that string, not the
            /// identifier, is what callers receive; several differ, for example Customer_Panel
            /// yields "Dashboard". All values in this region are distinct, which keeps any lookup
            /// by value unambiguous.
            /// </summary>
            public const string Article_List = "Article_List";
            public const string Article_Details = "Article_Details";
            public const string CategoryListSelectedItem = "CategoryListSelectedItem";
            public const string CategoryTreeSelectedItem = "CategoryTreeSelectedItem";
            public const string Article_PageTitleByCategory = "Article_PageTitleByCategory";

            public const string Article_AddToBasket = "Article_AddToBasket";
            public const string Article_AddAllIntoBasket = "Article_AddAllIntoBasket";
            public const string Article_AddToBasketNoScript = "Article_AddToBasketNoScript";
            public const string Remove_From_Basket = "RemoveFromBasket";
            public const string Remove_All_From_Basket = "RemoveAllFromBasket";
            public const string Update_Basket = "UpdateBasket";
            public const string Article_Remember = "Article_RememberArticle";
            public const string Basket_GetUserBasketContent = "Basket_GetUserBasketContent";
            public const string Basket_GetUserBasketJsonContent = "Basket_GetUserBasketJsonContent";
            public const string Basket_VatAndDeliveryText = "Basket_VatAndDeliveryText";

            public const string Customer_Address_List = "DeliveryAddressList";
            public const string Customer_Panel = "Dashboard";
            public const string Customer_Short_Address_Edit = "DeliveryAddressEdit";
            public const string Customer_Short_Address_Delete_Confirm = "DeliveryAddressDeleteConfirm";
            public const string Customer_Short_Address_Delete = "DeliveryAddressDelete"; 
            public const string Customer_Short_Address_Add = "DeliveryAddressAdd";

            public const string Category_List = "CategoryList";
            public const string Customer_Address = "MainAddress";

            public const string Basket_List = "BasketList";
            public const string Order_Create = "CreateOrder";
            public const string Payments = "Payments";
            public const string Order_GetBankName = "GetBankName";

            public const string Order_DeliveryDateEdit = "OrderDeliveryDateEdit";
            public const string Order_ShipmentMethodEdit = "ShipmentMethodEdit";
            public const string Order_MainAddress = "OrderMainAddress";
            public const string Order = "Order";
            public const string OrderSummary = "OrderSummary";

            public const string Order_DevliveryAddress = "OrderDeliveryAddress";
            public const string Order_DevliveryAddressEdit = "OrderDeliveryAddressEdit";

            public const string Default = "Default";

            #endregion

        }

        public static class Session
        {
            /// <summary>
            /// Session keys must stay unique within the session, since two entries stored under the
            /// same key would overwrite each other.
            /// </summary>
            public const string BasketSessionKey = "UserBasket";

            public const string UserOrderSessionKey = "UserOrder";

            public const string BasketArticleIDKey = "ArticleBasketIndex";
            public const string CategorySessionKey = "Category_SessionKey";

        }

        public static class TempData
        {
            public const string Notice = "Notice";
        }

        public static class Article
        {
            public const string ROUTE_CATEGORY = "categoryModel";

            /// <summary>
            /// App-relative path; the leading ~ has to be resolved against the application root
            /// before it can serve as a file or URL path.
            /// </summary>
            public const string ARTICLE_IMAGE_FOLDER = "~/Content/ArticleImages";

            public const string EUR_TEXT = "EUR";
            public const string EUR_SIGN = "€";

            /// <summary>
            /// Items per page in article lists; at this size 25 articles fill three pages of 10, 10
            /// and 5.
            /// </summary>
            public const int ARTICLES_LIST_PAGE_SIZE = 10;

            public static string GetJsPriceListObjNameByArticleID(int articleID)
            {
                // Builds a per-article name by appending the ID in its default decimal form, so
                // article 42 gives PriceList_for_42.
                return string.Format("PriceList_for_{0}",articleID);
            }

        }
        public static class Basket
        {
            public const string USER_BASKET_INFO_CONTROL_ID = "UserBasketControl";
        }

    }
}
