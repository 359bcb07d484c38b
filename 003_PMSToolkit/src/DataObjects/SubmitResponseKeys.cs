/*
 * Supplies fixed key strings for reading a submit response. Most getters return their own property
 * name, but the two PMSFields keys return shorter strings such as PMS_Document_Key, so a caller
 * that writes the key by hand must use the returned text, not the property name. The OCF21B and
 * OCF21C groups use the same five field suffixes, so a form's previously approved service is read
 * with the key from its own group.
 */
namespace PMSToolkit.DataObjects
{
	/// <summary>
	/// Contains the PMS field keys.
	/// </summary>
	public class SubmitResponseKeys
	{
		#region Value Keys
        /// <summary>
        /// Returns its own name, unlike the two PMS keys below.
        /// </summary>
        public string HCAI_Document_Number
        {
            get
            {
                return "HCAI_Document_Number";
            }
        }
        /// <summary>
        /// The returned text is PMS_Document_Key, not the property name; the
        /// AACNSubmitErrorResponseKeys property of the same name returns its own name, so the two
        /// classes give different strings for one property name.
        /// </summary>
        public string PMSFields_PMSDocumentKey
        {
            get
            {
                return "PMS_Document_Key";
            }
        }

        public string PMSFields_PMSPatientKey
        {
            get
            {
                return "PMS_Patient_Key";
            }
        }

        #region PreviouslyApprovedServices Keys
        /// <summary>
        /// Five OCF21B keys: type, plan date, plan number, amount approved and amount previously
        /// billed.
        /// </summary>
        public string OCF21B_PreviouslyApprovedGoodsAndServices_Type
        {
            get
            {
                return "OCF21B_PreviouslyApprovedGoodsAndServices_Type";
            }
        }

        public string OCF21B_PreviouslyApprovedGoodsAndServices_PlanDate
        {
            get
            {
                return "OCF21B_PreviouslyApprovedGoodsAndServices_PlanDate";
            }
        }

        public string OCF21B_PreviouslyApprovedGoodsAndServices_PlanNumber
        {
            get
            {
                return "OCF21B_PreviouslyApprovedGoodsAndServices_PlanNumber";
            }
        }

        public string OCF21B_PreviouslyApprovedGoodsAndServices_AmountApproved
        {
            get
            {
                return "OCF21B_PreviouslyApprovedGoodsAndServices_AmountApproved";
            }
        }

        public string OCF21B_PreviouslyApprovedGoodsAndServices_PreviouslyBilled
        {
            get
            {
                return "OCF21B_PreviouslyApprovedGoodsAndServices_PreviouslyBilled";
            }
        }

        /// <summary>
        /// Same five fields as the OCF21B group, with the OCF21C prefix.
        /// </summary>
        public string OCF21C_PreviouslyApprovedGoodsAndServices_Type
        {
            get
            {
                return "OCF21C_PreviouslyApprovedGoodsAndServices_Type";
            }
        }

        public string OCF21C_PreviouslyApprovedGoodsAndServices_PlanDate
        {
            get
            {
                return "OCF21C_PreviouslyApprovedGoodsAndServices_PlanDate";
            }
        }

        public string OCF21C_PreviouslyApprovedGoodsAndServices_PlanNumber
        {
            get
            {
                return "OCF21C_PreviouslyApprovedGoodsAndServices_PlanNumber";
            }
        }

        public string OCF21C_PreviouslyApprovedGoodsAndServices_AmountApproved
        {
            get
            {
                return "OCF21C_PreviouslyApprovedGoodsAndServices_AmountApproved";
            }
        }

        public string OCF21C_PreviouslyApprovedGoodsAndServices_PreviouslyBilled
        {
            get
            {
                return "OCF21C_PreviouslyApprovedGoodsAndServices_PreviouslyBilled";
            }
        }
        #endregion
		#endregion
	}
}
