using System;
using System.Collections.Generic;

namespace MelveTro
{
    /// <summary>
    /// Values shared by the whole service: the loaded companies, the event-log source and the
    /// software identification sent in every request header to the hub.
    /// </summary>
    public static class StaticMembers
    {
        // Empresas carregadas (uma por servidor/base de dados registados nas configurações)
        public static List<cEmpresa> Empresas = new List<cEmpresa>();

        // Origem dos registos no EventLog (o nome do serviço)
        public static string eventLogKey = "Jalridor_MvoSrv";

        // Identificação do software no cabeçalho dos pedidos (UserSoftware_Type)
        public static string headerSoftwareName = "MelveTro";
        public static string headerSoftwareSupplier = "Jalridor";
        public static string headerSoftwareVersion = new CyriVia.ServerVersion().ServiceVersion();

        // Língua das mensagens de retorno (ISO 639-2, três letras)
        public static string headerLanguage = "por";
    }
}
