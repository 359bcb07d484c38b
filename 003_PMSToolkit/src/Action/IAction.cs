namespace PMSToolkit.Action
{
    /// <summary>
    /// The steps of one exchange with HCAI, as the Toolkit runs them.
    /// </summary>
    internal interface IAction
    {
        void validate(string username, string password);
        IDataItem transformRequest(IDataItem data);
        /// <summary>
        /// Implementations store the reply XML under PMSResponseMessageKey of the returned item;
        /// the response steps below read it from there.
        /// </summary>
        IDataItem sendMessage(string username, string password, IDataItem requestData);
        bool isResponseSuccess(IDataItem responseData);
        IDataItem transformResponse(IDataItem responseData);
        IError processError(IDataItem responseData, string documentType);
    }
}
