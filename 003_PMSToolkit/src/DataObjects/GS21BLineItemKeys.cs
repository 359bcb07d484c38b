using System;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// The user of this dll will be able to look at these properties to find out which
    /// items need user input.
    /// </summary>
    public class GS21BLineItemKeys
    {
        /// <summary>
        /// Returns the string value for pms gs key.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey
        {
            // These keys use the OCF21B_ReimbursableGoodsAndServices_ path. They do not match the
            // OCF18 or OCF22 keys even for the same field.
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey"; }
        }
        
        /// <summary>
        /// Returns the string value for the item code.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Code
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Code"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Attribute.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Attribute
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Attribute"; }
        }
        /// <summary>
        /// Returns the string value for the Item_ProviderReference_ProviderRegistryID.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        {
            // The provider registry ID and occupation keys sit under Item_ProviderReference_.
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID"; }
        }
        /// <summary>
        /// Returns the string value for the Item_ProviderReference_Occupation.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Quantity.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Quantity
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Quantity"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Measure.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Measure
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Measure"; }
        }

        /// <summary>
        /// Returns the string value for the Item_DateOfService.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_DateOfService
        {
            // DateOfService appears only in this key set among the GS key classes shown.
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_DateOfService"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Estimated_GST.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_GST
        {
            // GST, PST and LineCost sit under Item_Estimated_. This set has no Count or
            // TotalLineCost key.
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_GST"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Estimated_PST.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PST
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PST"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Estimated_LineCost.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_LineCost
        {
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_LineCost"; }
        }
        /// <summary>
        /// Returns the string value for the Item_Description.
        /// </summary>
        public String OCF21B_ReimbursableGoodsAndServices_Items_Item_Description
        {
            // Description sits directly under Item.
            get { return "OCF21B_ReimbursableGoodsAndServices_Items_Item_Description"; }
        }
    }
}
