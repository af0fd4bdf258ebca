using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MelveTro
{
    /// <summary>
    /// Identificação do resultado das operações
    /// </summary>
    [DataContract]
    public class OperationResult
    {
        //  identificador do resultado
        [DataMember]
        public String Identifica = "";

        //  identificador da mercadoria sobre o qual recaiu a operação
        [DataMember]
        public String IdentificaRel = "";

        //  identificador da mercedoria retornado pela operação
        [DataMember]
        public String IdentificaRet = "";

        //  codigo de retorno da operação
        [DataMember]
        public String RetCode = "";

        //  mensagem de retorno da operação
        [DataMember]
        public String RetMsg = "";

        //  lista de mensagens do retorno
        [DataMember]
        public String[] RetReason = { "" };

        //  estado da mercadoria
        [DataMember]
        public String RetState = "";

        //  indicação de retorno com ou sem problemas
        [DataMember]
        public bool RetOk = false;

        //  resultados de cada embalagem das operações bulk
        [DataMember]
        public List<BulkPack> BulkPackResults = new List<BulkPack>();
    }

    /// <summary>
    /// Informações de retorno de bulk pack
    /// </summary>
    public class BulkPack
    {
        /// <summary>
        /// BulkPack has no DataContract attribute, so its public fields would be serialized by the
        /// framework's implicit rules if it were ever sent.
        /// </summary>
        public String packSN = "";
        public String packState = "";
        public String packReturnCode = "";
        public String packReturnDesc = "";
        public String packReason = "";
    }
}
