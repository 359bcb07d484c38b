using System;


namespace PMSToolkit
{
    /// <summary>
    /// Specifies the document type.
    /// </summary>
    public enum DocType { OCF18, OCF22, OCF23, OCF21B, OCF21C, OCF9, Provider, AACN }
    /// <summary>
    /// Specifies the entity type.
    /// </summary>
    public enum Entitytype { Facility }

    /// <summary>
    /// This enumeration specifies the PMS Provider or Facility Action Types
    /// </summary>
    public enum PMSActionType { AddProvider, UpdateProvider }



   
    /// <summary>
    /// This enumeration captures the most common error codes returned by the toolkit. 
    /// Supplied primarily for the use of the UI applications, to determine corrective actions taken for the specific error code.
    /// </summary>
    enum ToolkitExceptionCode : long
    {
        /// <summary>
        /// The XML whose schema conforms to the NeCST message standard cannot be identified.
        /// </summary>
        nInvalidNeCSTMessage,
        /// <summary>
        /// The input XML is not a NeCST message supported by the Toolkit transaction.
        /// </summary>
        nUnsupportedNeCSTMessage,
        /// <summary>
        /// A System level error
        /// </summary>
        nHCAISystemError,
        /// <summary>
        /// The document was previously submitted to DMS
        /// </summary>
        nDocumentPreviouslySubmitted,
        /// <summary>
        /// Unable to find the corresponding insurer or the branch for the received transaction
        /// </summary>
        nInsurerOrBranchDoesNotExist,
        /// <summary>
        /// The document submitted has invalid data. VALIDATION FAILED at the DMS server.
        /// </summary>
        nDocumentValidationFailed,
        /// <summary>
        /// The plan number submitted is invalid
        /// </summary>
        nInvalidPlanNumber,
        /// <summary>
        /// The document specified by the
        /// ID was not existing in the DMS,
        /// but in the PMS SOLUTION database
        /// </summary>
        nDocumentDoesNotExist,
        /// <summary>
        /// Error in the authentication of the user credentials
        /// </summary>
        nCannotAuthenticateUser,
        /// <summary>
        /// Error in the authorization of the user with the specified role
        /// </summary>
        nCannotAuthorizeUser,
        /// <summary>
        /// Internal Toolkit error
        /// </summary>
        nInternalToolkitError,
        /// <summary>
        /// The user name is Blank for submitting the transaction.
        /// </summary>
        nBlankUserName,
        /// <summary>
        /// The password is Blank for submitting the transaction.
        /// </summary>
        nBlankPassword
    }

}
