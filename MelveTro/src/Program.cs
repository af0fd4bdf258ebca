using System.ServiceProcess;

namespace MelveTro
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada: corre o serviço (ServiceBase).
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new MelveTroService());
        }
    }
}
