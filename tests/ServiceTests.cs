/*
 * Tests of starting, answering and stopping the service. They cover the service with no companies,
 * with one working and one refused company, and run from the settings window's buttons. Each test
 * writes settings through Configure before the service is started. After the final Stop, the
 * endpoint must no longer serve its WSDL.
 */
using System.Windows.Forms;
using CyriVia;
using RalteNex;
using Xunit;

namespace Tests
{
    /// <summary>The service's start, endpoint and stop, run under mono-service.</summary>
    public class ServiceTests
    {
        [Fact]
        public void Starts_with_no_company_answers_ComEnabled_minus_one_and_stop_closes_the_endpoint()
        {
            ServiceDriver.Configure(0);
            ServiceDriver.Start();
            try
            {
                // With no company registered, ComEnabled answers -1 for any server and database.
                Assert.Equal(-1, ServiceDriver.Client().ComEnabled(FormDriver.Sample("SQL_SERVER"), FormDriver.Sample("SQL_DB")));
            }
            finally { ServiceDriver.Stop(); }
            Assert.False(ServiceDriver.Answers());
        }

        [Fact]
        public void Start_loads_the_registered_company_and_its_certificate()
        {
            // A second company whose database refuses the login is not loaded.
            ServiceDriver.Configure(0, ServiceDriver.SampleServer(), (FormDriver.Sample("SQL_SERVER"), "FARM0002", FormDriver.Sample("SQL_LOGIN"), "wrong"));
            // Clearing the certificate columns first means the values checked at the end can only
            // have come from this start.
            ServiceDriver.Scalar("Update MVO_Config Set Certificado_NumSerie='', Certificado_DataValidade=''");
            ServiceDriver.Start();
            try
            {
                // The blanks and the changed case still match, so the lookup trims and ignores
                // case.
                Assert.Equal(1, ServiceDriver.Client().ComEnabled(" " + FormDriver.Sample("SQL_SERVER").ToUpper(), FormDriver.Sample("SQL_DB").ToLower() + " "));
                Assert.Equal(-1, ServiceDriver.Client().ComEnabled(FormDriver.Sample("SQL_SERVER"), "FARM0099"));
                // FARM0002 is registered but its login fails, so it answers the same as the
                // unregistered FARM0099.
                Assert.Equal(-1, ServiceDriver.Client().ComEnabled(FormDriver.Sample("SQL_SERVER"), "FARM0002"));
            }
            finally { ServiceDriver.Stop(); }
            Assert.NotEqual("", ServiceDriver.Scalar("Select Certificado_NumSerie from MVO_Config").ToString());
            // The expiry is stored as yyyy-mm-dd text.
            Assert.Matches(@"^\d{4}-\d\d-\d\d$", ServiceDriver.Scalar("Select Certificado_DataValidade from MVO_Config").ToString());
        }

        [Fact]
        public void RalteNex_starts_and_stops_the_service_and_its_buttons_follow()
        {
            ServiceDriver.Configure(0);
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                form.Show();
                Button start = FormDriver.Get<Button>(form, "butStart"), stop = FormDriver.Get<Button>(form, "butStop");
                // Ticked by hand so the buttons reflect the service state now.
                FormDriver.Invoke(form, "tmrServiceRefresh_Tick");
                Assert.True(start.Enabled && !stop.Enabled);
                FormDriver.Invoke(form, "butStart_Click");
                ServiceDriver.WaitFor(ServiceDriver.Answers, true);
                FormDriver.Invoke(form, "tmrServiceRefresh_Tick");
                Assert.True(!start.Enabled && stop.Enabled);
                // Saving while it runs restarts it on the new settings.
                FormDriver.Set(form, "txtWcfPortNumber", (ServiceDriver.Port + 1).ToString());
                Assert.Empty(FormDriver.Click(form, "butGravar_Click"));
                // The service answering on Port + 1 shows that the save restarted it on the new
                // settings.
                ServiceDriver.WaitFor(() => ServiceDriver.Answers(ServiceDriver.Port + 1), true);
                FormDriver.Invoke(form, "tmrServiceRefresh_Tick");
                FormDriver.Invoke(form, "butStop_Click");
                // Each poll ticks the refresh first, so the Start button is re-enabled as soon as
                // the service reports stopped.
                ServiceDriver.WaitFor(() => { FormDriver.Invoke(form, "tmrServiceRefresh_Tick"); return start.Enabled; }, true);
                Assert.False(stop.Enabled);
                // After the stop the new port no longer answers either.
                Assert.False(ServiceDriver.Answers(ServiceDriver.Port + 1));
                form.Close();
            });
        }
    }
}
