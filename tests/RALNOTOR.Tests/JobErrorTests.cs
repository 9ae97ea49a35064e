/*
 * Builds a connector configuration from null, which holds no services, then runs four card and PIN
 * jobs against it. Each job must answer with one ERROR^ string naming the missing service, and the
 * configuration must end in NoConnection.
 */
using RALNOTOR.ServiceClasses;
using Xunit;

namespace RALNOTOR.Tests
{
    public class JobErrorTests
    {
        /// <summary>
        /// This suffix ends all four expected messages after the quoted service name.
        /// </summary>
        private const string NotInSds = " ist nicht im Dienstverzeichnis definiert! Die Konnektorkonfiguration muss geprüft werden!";

        [Fact]
        public void CardAndPinJobs_AnswerErrorWhenTheSdsHasNoService()
        {
            var Konfig = new TIKonnektorSDS(null);
            Assert.Equal("ERROR^TIUtils.GetEventService: Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"EventService\"" + NotInSds,
                TIVsdm.GetCardData(Konfig));
            // VerifyPIN fails on the event service, like the card-data read, but with a different
            // prefix. ChangePIN and CheckSMBC fail on the card service.
            Assert.Equal("ERROR^Event-Service des Konnektors nicht verfügbar: Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"EventService\"" + NotInSds,
                TIPinHandling.VerifyPIN("", Konfig));
            Assert.Equal("ERROR^Karten-Service des Konnektors nicht verfügbar: Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"CardService\"" + NotInSds,
                TIPinHandling.ChangePIN("H-SMCB", Konfig));
            Assert.Equal("ERROR^Karten-Service des Konnektors nicht verfügbar: Eine verarbeitbare/gültige Endpunkt-Version für den Dienst \"CardService\"" + NotInSds,
                TIPinHandling.CheckSMBC("H-SMCB", Konfig));
            Assert.Equal(KonnektorState.NoConnection, Konfig.StateReady);
        }
    }
}
