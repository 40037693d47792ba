/*
 * Forwards each error report as an email: CollectData passes its arguments to SendData, which
 * starts an asynchronous send, and the completion handler logs any failure and releases the
 * message and client.
 */
using System.ServiceModel;
using System.Net.Mail;
using System.ComponentModel;

namespace ErrorDiagnosticsService
{
    public class DataCollector : IDataCollectorService
    {
        public void CollectData(string appName, string appVersion, string diagnosticData)
        {
            this.SendData(appName, appVersion, diagnosticData);
        }

        private void SendData(string appName, string appVersion, string diagnosticData)
        {
            MailMessage mailObj = new MailMessage("error.reports@diagnostics.example", "error.reports@diagnostics.example", string.Format("Error report, {0}, {1}", appName, appVersion), diagnosticData);

            SmtpClient client = new SmtpClient("mail.diagnostics.example");
            client.SendCompleted += client_SendCompleted;
            // The message doubles as user state so the handler can read its subject and dispose
            // it; this call returns before sending finishes.
            client.SendAsync(mailObj, mailObj);
        }
        private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            MailMessage mailObj = (MailMessage)e.UserState;
            if (e.Error != null)
            {
                System.Console.Error.WriteLine("{0} not sent: {1}", mailObj.Subject, e.Error.Message);
            }
            // Disposal runs on success and failure alike, once the send is done.
            mailObj.Dispose();
            ((SmtpClient)sender).Dispose();
        }
    }
}
