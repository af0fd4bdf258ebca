using System;

namespace MelveTro
{
    class v5_Header
    {
        internal static object SetHeaderRequest(string serviceName, string RequestID, bool TrxId, string HeaderLoginID, string HeaderUserId, string HeaderPassword, string SubUserID_Vazio)
        {
            string projectName = "MelveTro";
            // For example, "wsSupport" becomes "MelveTro.v5_wsSupport", the namespace the types are
            // looked up in.
            serviceName = $"{projectName}.v5_{serviceName}";

            // A bare type name is searched only in this assembly and mscorlib; an unknown name
            // gives null and CreateInstance throws.
            var header = Type.GetType($"{serviceName}.RequestHeaderData_Type");
            var auth = Type.GetType($"{serviceName}.RequestAuthHeaderData_Type");
            var _userSoftware = Type.GetType($"{serviceName}.UserSoftware_Type");
            var _transaction = Type.GetType($"{serviceName}.RequestTransactionHeaderData_Type");

            object _Header = Activator.CreateInstance(header);
            object _Auth = Activator.CreateInstance(auth);
            object _UserSoftware = Activator.CreateInstance(_userSoftware);
            object _Transaction = Activator.CreateInstance(_transaction);

            _Auth.GetType().GetProperty("ClientLoginId").SetValue(_Auth, HeaderLoginID, null);
            _Auth.GetType().GetProperty("UserId").SetValue(_Auth, HeaderUserId, null);
            _Auth.GetType().GetProperty("Password").SetValue(_Auth, HeaderPassword, null);

            // SubUserId is set only when TrxId is true; otherwise it keeps its default.
            if (TrxId)
            {
                _Auth.GetType().GetProperty("SubUserId").SetValue(_Auth, SubUserID_Vazio, null);
            }

            // Parts are attached before being filled; the header holds these same instances.
            _Header.GetType().GetProperty("Auth").SetValue(_Header, _Auth);
            _Header.GetType().GetProperty("Transaction").SetValue(_Header, _Transaction);
            _Header.GetType().GetProperty("UserSoftware").SetValue(_Header, _UserSoftware);


            // Lookup is case-sensitive, so these lower-case names must match the generated types.
            _UserSoftware.GetType().GetProperty("name").SetValue(_UserSoftware, StaticMembers.headerSoftwareName);
            _UserSoftware.GetType().GetProperty("supplier").SetValue(_UserSoftware, StaticMembers.headerSoftwareSupplier);
            _UserSoftware.GetType().GetProperty("version").SetValue(_UserSoftware, StaticMembers.headerSoftwareVersion);

            _Transaction.GetType().GetProperty("ClientTrxId").SetValue(_Transaction, RequestID);
            _Transaction.GetType().GetProperty("Language").SetValue(_Transaction, StaticMembers.headerLanguage);

            return _Header;
        }
    }
}
