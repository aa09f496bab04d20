using System.ServiceModel;
using Xunit;

namespace LanveRia.Tests
{
    public class ContractTests
    {
        [Fact]
        public void GeneratedClientsBuildTheirWholeContracts()
        {
            var auth = new Calviza.Auth.AuthenticationServicePortClient();
            var invoice = new Calviza.Invoice.EInvoiceWSPortClient();
            var archive = new Calviza.Archive.EFaturaArchivePortClient();
            var uyumsoft = new UyumsoftService.IntegrationClient(new BasicHttpBinding(BasicHttpSecurityMode.TransportWithMessageCredential), new EndpointAddress("https://localhost/x"));
            uyumsoft.ClientCredentials.UserName.UserName = "kullanici";
            uyumsoft.ClientCredentials.UserName.Password = "sifre";
            foreach (ICommunicationObject client in new ICommunicationObject[] { auth, invoice, archive, uyumsoft })
            {
                client.Open();
                Assert.Equal(CommunicationState.Opened, client.State);
            }
        }
    }
}
