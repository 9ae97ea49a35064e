/*
 * Tests TIUtils string helpers: splitting the pipe command stream, mapping card types to slot
 * numbers, and the hint and VPN texts used in answers.
 */
using RALNOTOR.ServiceClasses;
using Xunit;

namespace RALNOTOR.Tests
{
    public class TIUtilsTests
    {
        [Fact]
        public void ExtractNextPipeCommand_SplitsAtSeparatorAndKeepsRest()
        {
            // The commands in the pipe stream are separated by these three characters.
            string Sep = "|" + (char)169 + "|";
            string Rest;
            // Traced: the first call returns INIT^a^b and leaves SHOW^TRUE, separator, CARD. The
            // second returns SHOW^TRUE and leaves CARD. The third finds no separator, so it
            // returns an empty string and keeps the unfinished CARD in Rest.
            Assert.Equal("INIT^a^b", TIUtils.ExtractNextPipeCommand("INIT^a^b" + Sep + "SHOW^TRUE" + Sep + "CARD", out Rest));
            Assert.Equal("SHOW^TRUE", TIUtils.ExtractNextPipeCommand(Rest, out Rest));
            Assert.Equal("", TIUtils.ExtractNextPipeCommand(Rest, out Rest));
            Assert.Equal("CARD", Rest);
        }

        /// <summary>
        /// EGK and KVK map to 1. SMC-B, HSM-B and SM-B map to 2. HBA, HBA-qSig and HBAx map to 3.
        /// Other types keep a numeric original slot, a non-numeric one becomes 0, and SMC-KT gives
        /// 0 even in slot 2.
        /// </summary>
        [Theory]
        [InlineData("EGK", "5", "1")]
        [InlineData("KVK", "", "1")]
        [InlineData("SMC-B", "1", "2")]
        [InlineData("HSM-B", "", "2")]
        [InlineData("SM-B", "", "2")]
        [InlineData("HBA", "", "3")]
        [InlineData("HBA-qSig", "", "3")]
        [InlineData("HBAx", "", "3")]
        [InlineData("UNKNOWN", "4", "4")]
        [InlineData("UNKNOWN", "x", "0")]
        [InlineData("SMC-KT", "2", "0")]
        public void GetSlotIdViaCardType_MapsCardTypeToSlot(string CardType, string OriginalSlot, string Slot)
        {
            Assert.Equal(Slot, TIUtils.GetSlotIdViaCardType(CardType, OriginalSlot));
        }

        [Fact]
        public void AnswerTexts_AddHintsAndVpnTexts()
        {
            // A matching message gets a period and then its hint. A message without a hint still
            // gets the period, as with Keine Kartendaten vorhanden. One already ending in a period
            // is left unchanged.
            Assert.Equal("ERROR^kein Prüfungsnachweis auf der eGK vorhanden. Eine Online-Prüfung der eGK ist notwendig.",
                TIUtils.AddAdditionalErrorText("ERROR^kein Prüfungsnachweis auf der eGK vorhanden"));
            Assert.EndsWith("nicht konsistent. Möglicherweise wurde die Online-Aktualisierung abgebrochen. Bitte wiederholen Sie die Online-Aktualisierung.",
                TIUtils.AddAdditionalErrorText("ERROR^Daten nicht konsistent"));
            Assert.EndsWith("nicht lesbar. Der/die Patient/in muss sich bitte mit der Krankenkasse in Verbindung setzen.",
                TIUtils.AddAdditionalErrorText("ERROR^Karte nicht lesbar"));
            Assert.Equal("ERROR^Keine Kartendaten vorhanden.", TIUtils.AddAdditionalErrorText("ERROR^Keine Kartendaten vorhanden"));
            Assert.Equal("ERROR^Fertig.", TIUtils.AddAdditionalErrorText("ERROR^Fertig."));

            Assert.Equal("VPN der TI ist offline.", TIUtils.GetNetworkVPNInfoText("NETWORK/VPN_TI/DOWN"));
            Assert.Equal("VPN der TI ist online.", TIUtils.GetNetworkVPNInfoText("NETWORK/VPN_TI/UP"));
            Assert.Equal("Sichere Internet Services der TI sind offline.", TIUtils.GetNetworkVPNInfoText("NETWORK/VPN_SIS/DOWN"));
            Assert.Equal("Sichere Internet Services der TI sind online.", TIUtils.GetNetworkVPNInfoText("NETWORK/VPN_SIS/UP"));
            // An unknown status after the service name yields an empty string.
            Assert.Equal("", TIUtils.GetNetworkVPNInfoText("NETWORK/VPN_TI/UNKNOWN"));
        }
    }
}
