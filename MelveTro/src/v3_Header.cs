/*
 * Builds a request header for a named service by reflection, so one method can serve every service
 * whose namespace holds header types with the same names. It resolves four header types from that
 * namespace, creates them, fills the credentials, transaction id and software identity, and hangs
 * the auth, transaction and software parts under the root header. The root is returned as object.
 */
using System;


namespace MelveTro
{
    class v3_Header
    {

        internal static object SetHeaderRequest(string serviceName, string RequestID, bool TrxSubUserId, string HeaderLoginID, string HeaderUserId, string HeaderPassword, string SubUserID_Vazio)
        {
            string programa = "MelveTro";
            // A name of "Foo" becomes "MelveTro.v3_Foo", the namespace holding that service's
            // generated types.
            serviceName = string.Format("{0}.v3_{1}", programa, serviceName);

            // GetType with a namespace-qualified name searches only this assembly and mscorlib; a
            // missing type gives null, and CreateInstance then throws ArgumentNullException.
            Type T_RequestHeaderData_Type = Type.GetType(serviceName + ".RequestHeaderData_Type");
            Type T_RequestAuthHeaderData_Type = Type.GetType(serviceName + ".RequestAuthHeaderData_Type");
            Type T_UserSoftware_Type = Type.GetType(serviceName + ".UserSoftware_Type");
            Type T_RequestTransactionHeaderData_Type = Type.GetType(serviceName + ".RequestTransactionHeaderData_Type");

            dynamic RequestHeader = Activator.CreateInstance(T_RequestHeaderData_Type);
            dynamic RequestAuthHeader = Activator.CreateInstance(T_RequestAuthHeaderData_Type);
            dynamic UserSoftware = Activator.CreateInstance(T_UserSoftware_Type);
            dynamic RequestTransactionHeader = Activator.CreateInstance(T_RequestTransactionHeaderData_Type);

            RequestAuthHeader.ClientLoginId = HeaderLoginID;
            RequestAuthHeader.UserId = HeaderUserId;
            RequestAuthHeader.Password = HeaderPassword;

            // When TrxSubUserId is false, SubUserId keeps whatever default the type gives it.
            if (TrxSubUserId)
                RequestAuthHeader.SubUserId = SubUserID_Vazio;


            RequestHeader.Auth = RequestAuthHeader;
            RequestHeader.Transaction = RequestTransactionHeader;
            RequestHeader.UserSoftware = UserSoftware;

            // Name, supplier, version and language come from shared static settings, so every
            // header built here carries the same values.
            UserSoftware.name = StaticMembers.headerSoftwareName;
            UserSoftware.supplier = StaticMembers.headerSoftwareSupplier;
            UserSoftware.version = StaticMembers.headerSoftwareVersion;
            RequestTransactionHeader.ClientTrxId = RequestID;
            RequestTransactionHeader.Language = StaticMembers.headerLanguage;

            return RequestHeader;
        }
    }
}
