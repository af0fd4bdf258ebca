/*
 * Builds a request header object by reflection for the named service. It resolves the header,
 * auth, user-software and transaction types in that service's v5 namespace and creates one of
 * each. It fills in the credentials, the software identity, the client transaction id and the
 * language, attaches the three parts to the header, and returns the header as an untyped object.
 */
using System;

namespace MelveTro
{
    class v5_Header
    {
        internal static object SetHeaderRequest(string serviceName, string RequestID, bool TrxSubUserId, string HeaderLoginID, string HeaderUserId, string HeaderPassword, string SubUserID_Vazio)
        {
            string projectName = "MelveTro";
            // For example, "wsSupport" becomes "MelveTro.v5_wsSupport", the namespace the types are
            // looked up in.
            serviceName = $"{projectName}.v5_{serviceName}";

            // Type.GetType with a name that is not assembly-qualified searches only the calling
            // assembly and mscorlib, so an unknown service name yields null and CreateInstance
            // below throws.
            var headerType = Type.GetType($"{serviceName}.RequestHeaderData_Type");
            var authType = Type.GetType($"{serviceName}.RequestAuthHeaderData_Type");
            var userSoftwareType = Type.GetType($"{serviceName}.UserSoftware_Type");
            var transactionType = Type.GetType($"{serviceName}.RequestTransactionHeaderData_Type");

            object header = Activator.CreateInstance(headerType);
            object auth = Activator.CreateInstance(authType);
            object userSoftware = Activator.CreateInstance(userSoftwareType);
            object transaction = Activator.CreateInstance(transactionType);

            // GetProperty matches names case-sensitively; a missing property returns null and the
            // SetValue call then throws.
            auth.GetType().GetProperty("ClientLoginId").SetValue(auth, HeaderLoginID, null);
            auth.GetType().GetProperty("UserId").SetValue(auth, HeaderUserId, null);
            auth.GetType().GetProperty("Password").SetValue(auth, HeaderPassword, null);

            // SubUserId is set only when TrxSubUserId is true; otherwise it keeps its default.
            if (TrxSubUserId)
            {
                auth.GetType().GetProperty("SubUserId").SetValue(auth, SubUserID_Vazio, null);
            }

            header.GetType().GetProperty("Auth").SetValue(header, auth);
            header.GetType().GetProperty("Transaction").SetValue(header, transaction);
            header.GetType().GetProperty("UserSoftware").SetValue(header, userSoftware);


            // These values come from shared static fields, so every header built carries the same
            // software identity.
            userSoftware.GetType().GetProperty("name").SetValue(userSoftware, StaticMembers.headerSoftwareName);
            userSoftware.GetType().GetProperty("supplier").SetValue(userSoftware, StaticMembers.headerSoftwareSupplier);
            userSoftware.GetType().GetProperty("version").SetValue(userSoftware, StaticMembers.headerSoftwareVersion);

            // RequestID is passed through unchanged as the client transaction id.
            transaction.GetType().GetProperty("ClientTrxId").SetValue(transaction, RequestID);
            transaction.GetType().GetProperty("Language").SetValue(transaction, StaticMembers.headerLanguage);

            return header;
        }
    }
}
