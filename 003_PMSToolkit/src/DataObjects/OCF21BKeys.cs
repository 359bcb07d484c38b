using System;
using System.Linq;

namespace PMSToolkit.DataObjects
{
    //--------------------------------------------------
    /// <summary>   An OCF 21B line item keys. </summary>
    //--------------------------------------------------

    public class OCF21BDataExtractResponseLineItemKeys : DataExtractResponseLineItemKeys
    {

        //--------------------------------------------------
        /// <summary>   Instantiates an OCF 21B line item keys.   </summary>
        //--------------------------------------------------

        public OCF21BDataExtractResponseLineItemKeys() : base()
        {

        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B injuries and sequelae injury code. </summary>
        /// <value> The OC f 21B injuries and sequelae injury code. </value>
        //--------------------------------------------------

        public string OCF21B_InjuriesAndSequelae_Injury_Code
        {
            // This returns the inherited value rather than a literal held in this class. The alias
            // therefore always yields whatever the base member yields.
            get { return this.InjuryLineItem_Code; }
        }

        //--------------------------------------------------
        /// <summary>   Gets information describing the OC f 21B injuries and sequelae injury. </summary>
        /// <value> Information describing the OC f 21B injuries and sequelae injury. </value>
        //--------------------------------------------------

        public string OCF21B_InjuriesAndSequelae_Injury_Description
        {
            get { return this.InjuryLineItem_Description; }
        }

        /// <summary>
        /// From here on each OCF21B_ReimbursableGoodsAndServices_ name is the inherited Items_Item_
        /// name with a prefix added, with no literal of its own.
        /// </summary>
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_ReferenceNumber
        {
            get { return this.Items_Item_ReferenceNumber; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Code
        {
            get { return this.Items_Item_Code; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Description
        {
            get { return this.Items_Item_Description; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Attribute
        {
            get { return this.Items_Item_Attribute; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_ProviderRegistryID
        {
            get { return this.Items_Item_ProviderReference_ProviderRegistryID; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_ProviderReference_Occupation
        {
            get { return this.Items_Item_ProviderReference_Occupation; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Quantity
        {
            get { return this.Items_Item_Quantity; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Measure
        {
            get { return this.Items_Item_Measure; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_DateOfService
        {
            get { return this.Items_Item_DateOfService; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_GST
        {
            get { return this.Items_Item_Estimated_GST; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PST
        {
            get { return this.Items_Item_Estimated_PST; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_LineCost
        {
            get { return this.Items_Item_Estimated_LineCost; }
        }
        /// <summary>
        /// The estimated and approved line costs each read their own PMSGSKey member, so a line
        /// item can carry two different keys.
        /// </summary>
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Estimated_PMSGSKey
        {
            get { return this.Items_Item_Estimated_PMSGSKey; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_PMSGSKey
        {
            get { return this.Items_Item_Approved_PMSGSKey; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_GST
        {
            get { return this.Items_Item_Approved_GST; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_PST
        {
            get { return this.Items_Item_Approved_PST; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_LineCost
        {
            get { return this.Items_Item_Approved_LineCost; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCode
        {
            // The public name has a "ReasonCodeGroup" segment that the inherited member it reads
            // does not have. A text search for one name will not find the other.
            get { return this.Items_Item_Approved_ReasonCode; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_ReasonCodeDesc
        {
            // The "ReasonCodeGroup" segment is dropped here as well, so the public name and the
            // member it reads differ.
            get { return this.Items_Item_Approved_ReasonCodeDesc; }
        }
        public string OCF21B_ReimbursableGoodsAndServices_Items_Item_Approved_ReasonCodeGroup_OtherReasonCodeDesc
        {
            // The "ReasonCodeGroup" segment is dropped here too.
            get { return this.Items_Item_Approved_OtherReasonCodeDesc; }
        }
    };

    //--------------------------------------------------
    /// <summary>   An OCF 21B injury line item keys.    </summary>
    //--------------------------------------------------

    public class OCF21BInjuryLineItemKeys
    {
        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B injuries and sequelae injury code. </summary>
        /// <value> The OC f 21B injuries and sequelae injury code. </value>
        //--------------------------------------------------

        public string OCF21B_InjuriesAndSequelae_Injury_Code
        {
            // The path starts at "/x:*", so it matches under any root element name. Every step
            // carries the "x" prefix, so it matches only when "x" is bound to the document's
            // namespace where the expression is evaluated. This property has the same name as one
            // on OCF21BDataExtractResponseLineItemKeys but returns an XPath expression, not a key
            // name, so the two cannot stand in for each other.
            get { return "/x:*/x:InjuriesAndSequelae/x:Injury/x:Code"; }
        }
    };

    //================================================================================================
    /// <summary>   Namespace for OCF 21B data extract request keys. </summary>
    //================================================================================================

    public class OCF21BKeys : DocumentKeys
    {

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B invoice invoice number. </summary>
        /// <value> The OC f 21B invoice invoice number. </value>
        //--------------------------------------------------

        public string OCF21B_InvoiceInformation_InvoiceNumber
        {
            // Every key in this class returns a literal identical to its own property name, prefix
            // included. Callers get the literal, not the property name, so a rename must change
            // both or they stop matching.
            get { return "OCF21B_InvoiceInformation_InvoiceNumber";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B invoice first invoice. </summary>
        /// <value> The OC f 21B invoice first invoice. </value>
        //--------------------------------------------------

        public string OCF21B_InvoiceInformation_FirstInvoice
        {
            get { return "OCF21B_InvoiceInformation_FirstInvoice"; }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B invoice last invoice.   </summary>
        /// <value> The OC f 21B invoice last invoice.    </value>
        //--------------------------------------------------

        public string OCF21B_InvoiceInformation_LastInvoice
        {
            get { return "OCF21B_InvoiceInformation_LastInvoice";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B previously approved goods and services type. </summary>
        /// <value> The OC f 21B previously approved goods and services type. </value>
        //--------------------------------------------------

        public string OCF21B_PreviouslyApprovedGoodsAndServices_Type
        {
            get { return "OCF21B_PreviouslyApprovedGoodsAndServices_Type";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B previously approved goods and services plan date. </summary>
        /// <value> The OC f 21B previously approved goods and services plan date. </value>
        //--------------------------------------------------

        public string OCF21B_PreviouslyApprovedGoodsAndServices_PlanDate
        {
            get { return "OCF21B_PreviouslyApprovedGoodsAndServices_PlanDate";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B previously approved goods and services plan number. </summary>
        /// <value> The OC f 21B previously approved goods and services plan number. </value>
        //--------------------------------------------------

        public string OCF21B_PreviouslyApprovedGoodsAndServices_PlanNumber
        {
            get { return "OCF21B_PreviouslyApprovedGoodsAndServices_PlanNumber";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B previously approved goods and services approved amount (excluding GST and PST).  </summary>
        /// <value> The OC f 21B previously approved goods and services approved amount. </value>
        //--------------------------------------------------

        public string OCF21B_PreviouslyApprovedGoodsAndServices_AmountApproved
        {
            get { return "OCF21B_PreviouslyApprovedGoodsAndServices_AmountApproved";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B previously approved goods and services previously billed re substantiated amount (excluding GST and PST). </summary>
        /// <value> The OC f 21B previously approved goods and services previously billed re substantiated
        /// 			amount. </value>
        //--------------------------------------------------

        public string OCF21B_PreviouslyApprovedGoodsAndServices_PreviouslyBilled
        {
            get { return "OCF21B_PreviouslyApprovedGoodsAndServices_PreviouslyBilled";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee facility registry ID.   </summary>
        /// <value> The OC f 21B payee facility registry ID.    </value>
        //--------------------------------------------------

        public string OCF21B_Payee_FacilityRegistryID
        {
            get { return "OCF21B_Payee_FacilityRegistryID";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee make cheque payable to. </summary>
        /// <value> The OC f 21B payee make cheque payable to. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_MakeChequePayableTo
        {
            get { return "OCF21B_Payee_MakeChequePayableTo";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee conflict of interests conflict exists.  </summary>
        /// <value> The OC f 21B payee's conflict of interests conflict exists. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_ConflictOfInterests_ConflictExists
        {
            get { return "OCF21B_Payee_ConflictOfInterests_ConflictExists";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee conflict of interests conflict details.  </summary>
        /// <value> The OC f 21B payee's conflict of interests conflict details. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_ConflictOfInterests_ConflictDetails
        {
            get { return "OCF21B_Payee_ConflictOfInterests_ConflictDetails";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee address 1.   </summary>
        /// <value> The OC f 21B payee address 1.    </value>
        //--------------------------------------------------

        public string OCF21B_Payee_Address1
        {
            get { return "OCF21B_Payee_Address1";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee address 2.   </summary>
        /// <value> The OC f 21B payee address 2.    </value>
        //--------------------------------------------------

        public string OCF21B_Payee_Address2
        {
            get { return "OCF21B_Payee_Address2";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee city.    </summary>
        /// <value> The OC f 21B payee city. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_City
        {
            get { return "OCF21B_Payee_City";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee province.    </summary>
        /// <value> The OC f 21B payee province. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_Province
        {
            get { return "OCF21B_Payee_Province";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee postal code.    </summary>
        /// <value> The OC f 21B payee postal code. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_PostalCode
        {
            get { return "OCF21B_Payee_PostalCode";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee telephone number.    </summary>
        /// <value> The OC f 21B payee telephone number. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_TelephoneNumber
        {
            get { return "OCF21B_Payee_TelephoneNumber";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee fax number.  </summary>
        /// <value> The OC f 21B payee fax number.   </value>
        //--------------------------------------------------

        public string OCF21B_Payee_FaxNumber
        {
            get { return "OCF21B_Payee_FaxNumber";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee email.   </summary>
        /// <value> The OC f 21B payee email.    </value>
        //--------------------------------------------------

        public string OCF21B_Payee_Email
        {
            get { return "OCF21B_Payee_Email";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee first name.  </summary>
        /// <value> The OC f 21B payee's first name. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_FirstName
        {
            get { return "OCF21B_Payee_FirstName";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee last name.   </summary>
        /// <value> The OC f 21B payee's last name.  </value>
        //--------------------------------------------------

        public string OCF21B_Payee_LastName
        {
            get { return "OCF21B_Payee_LastName";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee number. </summary>
        /// <value> The OC f 21B payee number. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_Number
        {
            get { return "OCF21B_Payee_Number";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B payee facility is payee. </summary>
        /// <value> The OC f 21B payee facility is payee. </value>
        //--------------------------------------------------

        public string OCF21B_Payee_FacilityIsPayee
        {
            get { return "OCF21B_Payee_FacilityIsPayee";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance is there other insurance coverage.  </summary>
        /// <value> The OC f 21B other insurance's is there other insurance coverage.   </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_IsThereOtherInsuranceCoverage
        {
            get { return "OCF21B_OtherInsurance_IsThereOtherInsuranceCoverage";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance MOH available. </summary>
        /// <value> The OC f 21B other insurance's MOH available. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_MOHAvailable
        {
            get { return "OCF21B_OtherInsurance_MOHAvailable";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 1 identifier.    </summary>
        /// <value> The insurer 1 identifier of the OC f 21B other insurance's other insurers. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer1_ID
        {
            // Other insurers have exactly two fixed slots, Insurer1 and Insurer2, each with the
            // same set of keys. A third insurer has no key in this class.
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer1_ID";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 1 name. </summary>
        /// <value> The insurer 1 name of the OC f 21B other insurance's other insurers. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer1_Name
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer1_Name";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 1 policy number.   </summary>
        /// <value> The insurer 1 policy number of the OC f 21B other insurance's other insurers. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer1_PolicyNumber";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 1 plan member's first name.   </summary>
        /// <value> The first name of the insurer 1 plan member's of the
        /// 		OC f 21B other insurance's other insurers.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer1_PlanMember_FirstName";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 1 plan member's last name.   </summary>
        /// <value> The last name of the insurer 1 plan member's of the
        /// 		OC f 21B other insurance's other insurers.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer1_PlanMember_LastName";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 2 identifier.    </summary>
        /// <value> The insurer 2 identifier of the OC f 21B other insurance's other insurers. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer2_ID
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer2_ID";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 2 name.   </summary>
        /// <value> The insurer 2 name of the OC f 21B other insurance's other insurers. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer2_Name
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer2_Name";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 2 policy number.   </summary>
        /// <value> The insurer 2 policy number of the OC f 21B other insurance's other insurers. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer2_PolicyNumber";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 2 plan member's first name. </summary>
        /// <value> The first name of the insurer 2 plan member's of the
        /// 		OC f 21B other insurance's other insurers.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer2_PlanMember_FirstName";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance's other insurers insurer 2 plan member's last name. </summary>
        /// <value> The last name of the insurer 2 plan member's of the
        /// 		OC f 21B other insurance's other insurers.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName
        {
            get { return "OCF21B_OtherInsurance_OtherInsurers_Insurer2_PlanMember_LastName";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH chiropractic.   </summary>
        /// <value> The OC f 21B other insurance amounts' MOH chiropractic.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOH_Chiropractic
        {
            // Amount keys come in one set per payer (MOH, Insurer1, Insurer2), each with the same
            // four service kinds and a Total_Proposed. Adding a service kind means adding a key to
            // every one of these sets and to every Debits set below.
            get { return "OCF21B_OtherInsuranceAmounts_MOH_Chiropractic";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH physiotherapy. </summary>
        /// <value> The OC f 21B other insurance amounts' MOH physiotherapy. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOH_Physiotherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOH_Physiotherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH massage therapy.    </summary>
        /// <value> The OC f 21B other insurance amounts' MOH massage therapy.   </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOH_MassageTherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOH_MassageTherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH other service.  </summary>
        /// <value> The OC f 21B other insurance amounts' MOH other service. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOH_OtherService
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOH_OtherService";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH total proposed.    </summary>
        /// <value> The OC f 21B other insurance amounts' MOH total proposed.   </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOH_Total_Proposed
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOH_Total_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 's chiropractic.    </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1's chiropractic.   </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1_Chiropractic
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1_Chiropractic";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 's physiotherapy.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1's 
        /// 		physiotherapy.    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1_Physiotherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1_Physiotherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 's massage therapy.
        /// 			</summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1's massage therapy.
        /// 		   </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1_MassageTherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1_MassageTherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 's other service.    </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1's other
        /// 		service.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1_OtherService
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1_OtherService";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 's total
        /// 			proposed.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1's total
        /// 			proposed.    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1_Total_Proposed
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1_Total_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 's chiropractic.    </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2's 
        /// 		chiropractic. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2_Chiropractic
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2_Chiropractic";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 's physiotherapy.
        /// 			</summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2's physiotherapy.
        /// 		   </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2_Physiotherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2_Physiotherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 's massage
        /// 			therapy.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2's massage
        /// 		therapy.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2_MassageTherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2_MassageTherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 's other service.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2's other
        /// 		service.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2_OtherService
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2_OtherService";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 's total proposed.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2's total
        /// 		proposed.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2_Total_Proposed
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2_Total_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts other service type.   </summary>
        /// <value> Type of the OC f 21B other insurance amounts' other service.     </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_OtherServiceType
        {
            // One OtherServiceType key covers the OtherService amounts of all three payers. There
            // is no per-payer type key.
            get { return "OCF21B_OtherInsuranceAmounts_OtherServiceType"; }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH debits chiropractic.   </summary>
        /// <value> The OC f 21B other insurance amounts' MOH debits'
        /// 		chiropractic.    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOHDebits_Chiropractic
        {
            // The Debits keys mirror the amount keys above, with the same payers and service
            // kinds, and add "Debits" after the payer name.
            get { return "OCF21B_OtherInsuranceAmounts_MOHDebits_Chiropractic";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH debits physiotherapy.  </summary>
        /// <value> The OC f 21B other insurance amounts' MOH debits'
        /// 		physiotherapy.    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOHDebits_Physiotherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOHDebits_Physiotherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH debits massage
        /// 			therapy.   </summary>
        /// <value> The OC f 21B other insurance amounts' MOH debits' massage
        /// 		therapy.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOHDebits_MassageTherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOHDebits_MassageTherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH debits other service.    </summary>
        /// <value> The OC f 21B other insurance amounts' MOH debits' other
        /// 		service.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOHDebits_OtherService
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOHDebits_OtherService";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts MOH debits total proposed. </summary>
        /// <value> The OC f 21B other insurance amounts' MOH debits' total
        /// 		proposed. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_MOHDebits_Total_Proposed
        {
            get { return "OCF21B_OtherInsuranceAmounts_MOHDebits_Total_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 debits
        /// 			chiropractic.  </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1 debits'
        /// 		chiropractic.    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1Debits_Chiropractic
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1Debits_Chiropractic";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 debits
        /// 			physiotherapy. </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1 debits'
        /// 		physiotherapy. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1Debits_Physiotherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1Debits_Physiotherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 debits massage
        /// 			therapy.    </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1 debits' massage
        /// 		therapy.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1Debits_MassageTherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1Debits_MassageTherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 debits other service. </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1 debits' other
        /// 		service.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1Debits_OtherService
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1Debits_OtherService";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 1 debits total
        /// 			proposed.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 1 debits' total
        /// 		proposed. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer1Debits_Total_Proposed
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer1Debits_Total_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 debits
        /// 			chiropractic.  </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2 debits' 
        /// 		chiropractic.    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2Debits_Chiropractic
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2Debits_Chiropractic";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 debits physiotherapy. </summary>
        /// <value> The OC f 21B other insurance amounts insurer 2 debits physiotherapy. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2Debits_Physiotherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2Debits_Physiotherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 debits massage
        /// 			therapy.    </summary>
        /// <value> The OC f 21B other insurance amounts insurer 2 debits massage
        /// 		therapy.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2Debits_MassageTherapy
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2Debits_MassageTherapy";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 debits other service. </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2 debits' other
        /// 		service.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2Debits_OtherService
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2Debits_OtherService";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts insurer 2 debits total
        /// 			proposed.   </summary>
        /// <value> The OC f 21B other insurance amounts' insurer 2 debits' total
        /// 		proposed. </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Insurer2Debits_Total_Proposed
        {
            get { return "OCF21B_OtherInsuranceAmounts_Insurer2Debits_Total_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts debits other service type.    </summary>
        /// <value> Type of the OC f 21B other insurance amounts' debits' other
        /// 		service.  </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_Debits_OtherServiceType
        {
            // This is the debit counterpart of the OtherServiceType key above. Here "Debits" comes
            // before the field instead of after a payer, unlike the other debit keys.
            get { return "OCF21B_OtherInsuranceAmounts_Debits_OtherServiceType"; }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other insurance amounts is amount refused.    </summary>
        /// <value> The OC f 21B other insurance amounts' is amount refused.     </value>
        //--------------------------------------------------

        public string OCF21B_OtherInsuranceAmounts_IsAmountRefused
        {
            get { return "OCF21B_OtherInsuranceAmounts_IsAmountRefused";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B account activity prior balance.    </summary>
        /// <value> The OC f 21B account activity prior balance. </value>
        //--------------------------------------------------

        public string OCF21B_AccountActivity_PriorBalance
        {
            get { return "OCF21B_AccountActivity_PriorBalance";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B account activity payment received from auto
        /// 			insurer.    </summary>
        /// <value> The OC f 21B account activity's payment received from the
        /// 		auto insurer. </value>
        //--------------------------------------------------

        public string OCF21B_AccountActivity_PaymentReceivedFromAutoInsurer
        {
            get { return "OCF21B_AccountActivity_PaymentReceivedFromAutoInsurer";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B account activity overdue amount.   </summary>
        /// <value> The OC f 21B account activity overdue amount.    </value>
        //--------------------------------------------------

        public string OCF21B_AccountActivity_OverdueAmount
        {
            get { return "OCF21B_AccountActivity_OverdueAmount";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B insurer totals MOH proposed.   </summary>
        /// <value> The OC f 21B insurer totals MOH proposed.    </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_MOH_Proposed
        {
            // Every insurer totals key carries a Proposed suffix, and this class has no approved
            // counterpart for any of them.
            get { return "OCF21B_InsurerTotals_MOH_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B insurer totals other insurers proposed.    </summary>
        /// <value> The OC f 21B insurer totals other insurers proposed. </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_OtherInsurers_Proposed
        {
            get { return "OCF21B_InsurerTotals_OtherInsurers_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B insurer totals auto insurer total proposed.    </summary>
        /// <value> The OC f 21B insurer totals auto insurer total proposed.    </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_AutoInsurerTotal_Proposed
        {
            get { return "OCF21B_InsurerTotals_AutoInsurerTotal_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B insurer totals GST proposed.   </summary>
        /// <value> The OC f 21B insurer totals GST proposed.    </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_GST_Proposed
        {
            get { return "OCF21B_InsurerTotals_GST_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B insurer totals PST proposed.   </summary>
        /// <value> The OC f 21B insurer totals PST proposed.    </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_PST_Proposed
        {
            get { return "OCF21B_InsurerTotals_PST_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets OC f 21B insurer totals sub total proposed.   </summary>
        /// <value> The OC f 21B insurer totals sub total proposed. </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_SubTotal_Proposed
        {
            get { return "OCF21B_InsurerTotals_SubTotal_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B insurer totals interest proposed.   </summary>
        /// <value> The OC f 21B insurer totals interest proposed.   </value>
        //--------------------------------------------------

        public string OCF21B_InsurerTotals_Interest_Proposed
        {
            get { return "OCF21B_InsurerTotals_Interest_Proposed";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B other information   </summary>
        /// <value> The OC f 21B other information    </value>
        //--------------------------------------------------

        public string OCF21B_OtherInformation
        {
            get { return "OCF21B_OtherInformation";  }
        }

        //--------------------------------------------------
        /// <summary>   Gets the OC f 21B HCAI plan document number. </summary>
        /// <value> The OC f 21B HCAI plan document number. </value>
        //--------------------------------------------------

        public string OCF21B_HCAI_Plan_Document_Number
        {
            // This plan number key sits directly under the OCF21B_ prefix. It is separate from the
            // PlanNumber key under PreviouslyApprovedGoodsAndServices.
            get { return "OCF21B_HCAI_Plan_Document_Number";  }
        }
    };
};
