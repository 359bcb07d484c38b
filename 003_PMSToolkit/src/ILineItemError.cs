using System;

namespace PMSToolkit
{
    /// <summary>
    /// Exposes interfaces for the line item errors.
    /// </summary>
    public interface ILineItemError
    {
        /// <summary>
        /// Returns the type of the line item the error refers to
        /// </summary>
        LineItemType getLineItemType();
        /// <summary>
        /// Returns the index of the session header of a session line item
        /// </summary>
        int getSessionHeaderIndex();
        /// <summary>
        /// Returns the index of the line item
        /// </summary>
        int getLineItemIndex();
        /// <summary>
        /// Returns the PMS key of the field in error
        /// </summary>
        String getKey();
        /// <summary>
        /// Returns the description of the error
        /// </summary>
        String getDescription();
        /// <summary>
        /// Returns the validation message error code
        /// </summary>
        String getValidationMessageErrorCode();
    }
}
