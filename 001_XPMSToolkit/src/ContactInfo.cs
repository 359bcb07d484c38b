/*
 * Base class that signs in to the PMS toolkit with a username and password and caches the first
 * facility line item for subclasses. setAuthentication must run first: it checks the credentials,
 * sets an error code and, on success, fetches facility data once. The error getters then report
 * whatever that call left behind.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using System.Xml.XPath;

using PMSToolkit;
using PMSToolkit.DataObjects;

namespace XPMSToolkit
{
    public class ContactInfo
    {
        protected Toolkit _toolkit = new Toolkit();
        protected String username = "";
        protected String password = "";
        /// <summary>
        /// "000" is the code assigned when neither credential check fails, and it is the only value
        /// that lets setAuthentication contact the toolkit.
        /// </summary>
        protected String errorType = "000";
        private IDataItem facilityInfo = null;

        public ContactInfo(){}

        public void setAuthentication(String username, String password)
        {
            this.username = username;
            this.password = password;
            resultMessage = null;

            if (String.IsNullOrEmpty(username))
            {
                errorType = ErrorTypeCode.sUserNameNotProvided;
            }
            else if (String.IsNullOrEmpty(password))
            {
                errorType = ErrorTypeCode.sPasswordNotProvided;
            }
            else
            {
                errorType = "000";
            }

            // After one successful fetch, isInitialized stays true, so later calls only update the
            // stored credentials and error code and keep the facility data fetched first.
            if (!isInitialized && errorType == "000")
            {
                facilityInfo = _toolkit.facilityInfo(username, password);
                if (facilityInfo == null)
                {
                    SubmissionResult result = new SubmissionResult(facilityInfo, _toolkit.error);
                    resultMessage = result.GetResultMessage();
                    errorType = _toolkit.error.getErrorType();
                }
                else
                {
                    isInitialized = true;
                    facilityItem = getFacilityItem();
                }
            }
        }

        public String getErrorType()
        {
            return errorType;
        }

        public String getErrorDescription()
        {
            return ErrorTypeCode.Message(errorType);
        }

        public String getErrorDetail()
        {
            // resultMessage is filled only when the toolkit fetch returns null; otherwise the
            // generic description of the current code is returned.
            return resultMessage ?? getErrorDescription();
        }

        protected IDataItem facilityItem;

        protected IDataItem getFacilityItem()
        {
            IDataItem rv = null;
            if (facilityInfo != null)
            {
                IList facilityItems = facilityInfo.getList(LineItemType.FacilityLineItem);
                // An empty first list gets exactly one more identical call; if that list is empty
                // too, rv stays null.
                if (facilityItems.Count == 0)
                {
                    facilityItems = facilityInfo.getList(LineItemType.FacilityLineItem); //invoke a second time to fix PMS timing issue
                }
                if (facilityItems.Count > 0)
                {
                    rv = (IDataItem)facilityItems[0];
                }
            }
            return rv;
        }

        protected string resultMessage;
        protected bool isInitialized = false;
    }
}
