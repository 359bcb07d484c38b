/*
 * Holds the fixed text of element names as public string constants, grouped by comment into
 * general, Invoice, PAFClaim and ProposedTreatmentPlan sets, with no logic or state. Because each
 * is const, C# copies the value into every referencing assembly at compile time, so a changed
 * value reaches those assemblies only after they are rebuilt.
 */
namespace TorneTro
{
    /// <summary>
    /// Being static with only constants, it cannot be instantiated and each name is read directly
    /// as XMLNodeName.NODE_... or XMLNodeName.SUBNODE_....
    /// </summary>
    public static class XMLNodeName
    {
        public const string NODE_HEADER = "Header";
        public const string NODE_APPLICANT = "Applicant";
        public const string NODE_INSURER = "Insurer";
        public const string NODE_PAYEE = "Payee";
        public const string NODE_INJURIESANDSEQUELAE = "InjuriesAndSequelae";
        public const string NODE_OTHERINSURANCE = "OtherInsurance";
        public const string NODE_ACCOUNTACTIVITY = "AccountActivity";
        public const string NODE_INSURERTOTALS = "InsurerTotals";
        public const string NODE_ADDITIONAL = "Additional";
        public const string NODE_SUBMISSIONRESULT = "SubmissionResult";
        /// <summary>
        /// The two SUBNODE_ values are short, general names ("Item", "Data") rather than section
        /// names like the NODE_ values.
        /// </summary>
        public const string SUBNODE_ITEM = "Item";
        public const string SUBNODE_SESSIONDATA = "Data";

        //Invoice Nodes
        public const string NODE_INVOICE = "Invoice";
        public const string NODE_PREVIOUSLYAPPROVEDGOODSANDSERVICES = "PreviouslyApprovedGoodsAndServices";
        public const string NODE_GOODSANDSERVICES = "GoodsAndServices";
        /// <summary>
        /// Several values differ from their constant names: here "Good" is singular, and below come
        /// "LineItem", a "GS21C" prefix and singular "Amount". Renaming a constant leaves its text
        /// unchanged, while editing a value changes the text itself.
        /// </summary>
        public const string NODE_RENDEREDGOODANDSERVICES = "RenderedGoodAndServices";
        public const string NODE_PAFREIMBURSABLEFEES = "PAFReimbursableLineItem";
        public const string NODE_OTHERREIMBURSABLEGOODSANDSERVICES = "GS21COtherReimbursableLineItem";
        public const string NODE_OTHERINSURANCEAMOUNTS = "OtherInsuranceAmount";
        public const string NODE_HEALTHPRACTITIONER = "HealthPractitioner";
        public const string NODE_PRIORANDCONCURRENTCONDITIONS = "PriorAndConcurrentConditions";
        public const string NODE_BARRIERSTORECOVERY = "BarriersToRecovery";

        //PAFClaim Nodes
        public const string NODE_PAFPREAPPROVESERVICES = "PAFPreApproveServices";
        public const string NODE_APPLICANTSIGNATURE = "ApplicantSignature";
        public const string NODE_PAFOTHERPREAPPROVESERVICES = "PAFOtherPreApproveServices";
        public const string NODE_OTHERGOODSANDSERVICES = "OtherGoodsAndServices";
        public const string NODE_OTHERHEALTHPRACTITIONER = "OtherHealthPractitioner";
        public const string NODE_REGULATEDHEALTHPROFESSIONAL = "RegulatedHealthProfessional";
        public const string NODE_ACTIVITYLIMITATIONS = "ActivityLimitations";
        public const string NODE_PLANGOALSOUTCOMESANDMETHODS = "PlanGoalsOutcomesAndMethods";

        //ProposedTreatmentPlan Nodes
        public const string NODE_PROPOSEDGOODSANDSERVICES = "ProposedGoodsAndServices";

        /// <summary>
        /// These session names follow the ProposedTreatmentPlan group with no heading of their own,
        /// and SUBNODE_SESSIONDATA above holds the shorter "Data".
        /// </summary>
        public const string NODE_NONSESSIONGOODSANDSERVICES = "NonSessionGoodsAndServices";
        public const string NODE_SESSIONGOODSANDSERVICES = "SessionGoodsAndServices";
        public const string NODE_GOODSANDSERVICESSESSIONDATA = "GoodsAndServicesSessionData";
    }
}
