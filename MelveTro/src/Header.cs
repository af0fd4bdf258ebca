using System;

namespace MelveTro
{
    class Header
    {
        /// <summary>
        /// Builds the request header by reflection so one method serves every service reference;
        /// serviceName must be a namespace under MelveTro holding all four header types, otherwise
        /// Type.GetType returns null and Activator.CreateInstance throws.
        /// </summary>
        internal static object SetHeaderRequest(string serviceName, string RequestID, bool TrxSubUserId, string HeaderLoginID,
                                            string HeaderUserId, string HeaderPassword, string SubUserID_Vazio)
        {
            string projectName = "MelveTro";
            serviceName = projectName + "." + serviceName;
            Type header = Type.GetType(serviceName + ".RequestHeaderData_Type");
            Type auth = Type.GetType(serviceName + ".RequestAuthHeaderData_Type");
            Type software = Type.GetType(serviceName + ".UserSoftware_Type");
            Type headerTransaction = Type.GetType(serviceName + ".RequestTransactionHeaderData_Type");

            dynamic RequestHeader = Activator.CreateInstance(header);
            dynamic RequestAuthHeader = Activator.CreateInstance(auth);
            dynamic UserSoftware = Activator.CreateInstance(software);
            dynamic RequestTransactionHeader = Activator.CreateInstance(headerTransaction);

            RequestAuthHeader.ClientLoginId = HeaderLoginID;
            RequestAuthHeader.UserId = HeaderUserId;
            RequestAuthHeader.Password = HeaderPassword;
            // SubUserId is set only when TrxSubUserId is true; otherwise it stays at the generated
            // type's default.
            if(TrxSubUserId)
                RequestAuthHeader.SubUserId = SubUserID_Vazio;

            RequestHeader.Auth = RequestAuthHeader;
            RequestHeader.Transaction = RequestTransactionHeader;
            RequestHeader.UserSoftware = UserSoftware;

            // Each set goes through the dynamic reference, so the object already attached to
            // RequestHeader is the one being filled.
            UserSoftware.name = StaticMembers.headerSoftwareName;
            UserSoftware.supplier = StaticMembers.headerSoftwareSupplier;
            UserSoftware.version = StaticMembers.headerSoftwareVersion;

            RequestTransactionHeader.ClientTrxId = RequestID;
            RequestTransactionHeader.Language = StaticMembers.headerLanguage;

            return RequestHeader;
        }
    }
}
