using System;

namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Keys of a branch item of the insurer list reply (XPaths relative to
    /// /hcai:InsurerList/hcai:Insurer/hcai:Branches/hcai:Branch); twin of InsurerLineItemKeys.
    /// </summary>
    public class BranchLineItemKeys
    {
        /// <summary>
        /// Returns the string value for the branch ibc id
        /// </summary>
        public String Branch_ID
        {
            get { return "hcai:IBCBranchID"; }
        }

        /// <summary>
        /// Returns the string value for the branch name
        /// </summary>
        public String Branch_Name
        {
            get { return "hcai:BranchName"; }
        }

        /// <summary>
        /// Returns the status for the branch
        /// </summary>
        public String Branch_Status
        {
            get { return "hcai:BranchStatus"; }
        }
    }
}
