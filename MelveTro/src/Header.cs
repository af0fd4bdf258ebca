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

            dynamic HeaderData = Activator.CreateInstance(header);
            dynamic AuthHeaderData = Activator.CreateInstance(auth);
            dynamic RequestUserSoftware = Activator.CreateInstance(software);
            dynamic RequestHeaderData = Activator.CreateInstance(headerTransaction);

            AuthHeaderData.ClientLoginId = HeaderLoginID;
            AuthHeaderData.UserId = HeaderUserId;
            AuthHeaderData.Password = HeaderPassword;
            // SubUserId is set only when TrxSubUserId is true; otherwise it stays at the generated
            // type's default.
            if(TrxSubUserId)
                AuthHeaderData.SubUserId = SubUserID_Vazio;

            HeaderData.Auth = AuthHeaderData;
            HeaderData.Transaction = RequestHeaderData;
            HeaderData.UserSoftware = RequestUserSoftware;

            // Each set goes through the dynamic reference, so the object already attached to
            // HeaderData is the one being filled.
            RequestUserSoftware.name = StaticMembers.headerSoftwareName;
            RequestUserSoftware.supplier = StaticMembers.headerSoftwareSupplier;
            RequestUserSoftware.version = StaticMembers.headerSoftwareVersion;

            RequestHeaderData.ClientTrxId = RequestID;
            RequestHeaderData.Language = StaticMembers.headerLanguage;

            return HeaderData;
        }
    }
}
