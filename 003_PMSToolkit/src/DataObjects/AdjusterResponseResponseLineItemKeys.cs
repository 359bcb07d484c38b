namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys (XPaths relative to the line item node, prefix hcai = http://hcai.ca) shared by the
    /// adjuster response line items; the OCFnn...AdjusterResponseResponseLineItemKeys subclasses
    /// expose them under their form names. The strings equal those of
    /// DataExtractResponseLineItemKeys, so XmlLineItem translates GST/PST here too.
    /// </summary>
    public class AdjusterResponseResponseLineItemKeys
    {
        public string Item_ReferenceNumber { get { return "hcai:ReferenceNumber"; } }
        public string Item_Item_Code { get { return "hcai:Code"; } }
        public string Item_InterestPayable { get { return "hcai:InterestPayable"; } }

        public string Item_Approved_PMSGSKey { get { return "hcai:Approved/hcai:PMSGSKey"; } }
        public string Item_Approved_GST { get { return "hcai:Approved/hcai:GST"; } }
        public string Item_Approved_PST { get { return "hcai:Approved/hcai:PST"; } }
        public string Item_Approved_LineCost { get { return "hcai:Approved/hcai:LineCost"; } }
        public string Item_Approved_Count { get { return "hcai:Approved/hcai:Count"; } }
        public string Item_Approved_TotalLineCost { get { return "hcai:Approved/hcai:TotalLineCost"; } }
        public string Item_Approved_ReasonCodeGroup_ReasonCode { get { return "hcai:Approved/hcai:ReasonCodeGroup/hcai:ReasonCode"; } }
        public string Item_Approved_ReasonCodeGroup_ReasonCodeDesc { get { return "hcai:Approved/hcai:ReasonCodeGroup/hcai:ReasonCodeDesc"; } }
        public string Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc { get { return "hcai:Approved/hcai:ReasonCodeGroup/hcai:OtherReasonCodeDesc"; } }
    }
}
