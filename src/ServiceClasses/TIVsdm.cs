/*
 * Reads insured-person data from health cards through the connector's web services and reports
 * card and terminal state back to the caller. GetCardData asks the EventService for the inserted
 * cards and picks out the eGK, SMC-B and KVK handles. It then reads the eGK through the
 * VSDService, which needs the SMC-B handle as well, and a KVK through the KVKService, returning
 * one caret-separated string whose first field is "EGK", "KVK" or "ERROR". CheckCardStates maps
 * inserted cards to terminal slots and runs the SMC-B PIN handling, sending messages through the
 * TIMain instance. GetCardTerminals logs terminal details and records in the shared TIKonnektorSDS
 * the terminals assigned to this host.
 */
using System;
using System.Text;
using System.Windows;
using RALNOTOR.VellaliaEventService;
using RALNOTOR.VellaliaKVKService;
using RALNOTOR.VellaliaVSDService;

namespace RALNOTOR.ServiceClasses
{
    public static class TIVsdm
    {
        /// <summary>
        /// On success the result is "EGK^" followed by seven fields, or "KVK^" followed by the raw
        /// card text. On failure it is "ERROR^" plus the failing step and the exception message. It
        /// returns "" when neither an eGK nor a KVK handle is found.
        /// </summary>
        public static string GetCardData(TIKonnektorSDS TIKonnektorKonfig)
        {
            // erstelle EventService-Schnittstelle
            string xRes = "";
            EventServicePortTypeClient es = null;
            try
            {
                es = TIUtils.GetEventService(TIKonnektorKonfig);
            }
            catch (Exception excp)
            {
                // Each failing setup step returns at once, with a prefix that names the step, so
                // the caller can see where the chain of calls broke.
                return "ERROR^TIUtils.GetEventService: " + excp.Message;
            }
            // SMB-C des Konnektors lesen
            var GetCardsParam = new GetCards();
            try
            {
                GetCardsParam.Context = TIUtils.GetEventServiceContext(TIKonnektorKonfig);
            }
            catch (Exception excp)
            {
                return "ERROR^GetEventServiceContext: " + excp.Message;
            }
            GetCardsResponse GetCardResponse = null;
            try
            {
                GetCardResponse = es.GetCards(GetCardsParam);
            }
            catch (Exception excp)
            {
                return "ERROR^EventService.GetCards: " + excp.Message;
            }
            finally
            {
                // The EventService client is disposed in finally whether GetCards succeeds or
                // throws. The later reads build their own clients.
                es.Dispose();
            }
            // message für den vellalia
            string MSGStatus = GetCardResponse.Status.ToString();
            // Ermitteln des Hanldes der EGK und der SMB-C
            string egkHandle = "";
            string hpcClientHandle = "";
            string kvkHandle = "";
            // If several cards of one type are inserted, the last one in the returned list wins,
            // because each match overwrites the handle.
            foreach (CardInfoType card in GetCardResponse.Cards)
            {
                if (card.CardType == CardTypeType.EGK)
                {
                    egkHandle = card.CardHandle;
                }
                if (card.CardType == CardTypeType.SMCB)
                {
                    hpcClientHandle = card.CardHandle;
                }
                if (card.CardType == CardTypeType.KVK)
                {
                    kvkHandle = card.CardHandle;
                }
            }
            // Kartenhandle vorhanden ?
            if ((egkHandle != "") & (hpcClientHandle != ""))
            {
                // Allows exactly one retry after a timeout; the catch block below sets it.
                bool wiederholen = false;
                // The loop runs at most twice and ends once xRes holds a result or an error.
                // Example: the first ReadVSD times out, so wiederholen becomes true and xRes stays
                // "", and the loop repeats. If the second attempt also times out, wiederholen is
                // already true, so xRes gets the error and the loop stops.
                do
                {
                    // erstelle VSDService-Schnittstelle
                    VSDServicePortTypeClient vsds = null;
                    try
                    {
                        vsds = TIUtils.GetVSDService(TIKonnektorKonfig);
                    }
                    catch (Exception excp)
                    {
                        return "ERROR^TIUtils.GetVSDService: " + excp.Message;
                    }
                    ReadVSD readVSD = new ReadVSD();
                    readVSD.EhcHandle = egkHandle;
                    readVSD.HpcHandle = hpcClientHandle;
                    // The online receipt is requested unless Offline is set, and the online check
                    // runs unless NoPerformOnlineCheck is set.
                    readVSD.ReadOnlineReceipt = !TIKonnektorKonfig.Offline;
                    readVSD.PerformOnlineCheck = !TIKonnektorKonfig.NoPerformOnlineCheck;
                    readVSD.Context = TIUtils.GetVSDServiceContext(TIKonnektorKonfig);
                    try
                    {
                        ReadVSDResponse vsdResponse = vsds.ReadVSD(readVSD);
                        // Daten Auslesen #em_gematik_vsdm_20150820#
                        // mein erster Zip-Test mit gzip ...;-)
                        string ADVersDaten = TIUtils.DeZip(vsdResponse.AllgemeineVersicherungsdaten);
                        // Each of these fields arrives gzip-compressed and is unpacked by
                        // TIUtils.DeZip as ISO-8859-15 text.
                        string PVersDaten = TIUtils.DeZip(vsdResponse.PersoenlicheVersichertendaten);
                        string GVersDaten = TIUtils.DeZip(vsdResponse.GeschuetzteVersichertendaten);
                        // Pruefungsnachweis kann auch nich vorhanden sein.
                        string xStatus = vsdResponse.VSD_Status.Status;
                        string xStatusZeit = vsdResponse.VSD_Status.Timestamp.ToString();
                        string xStatusVersion = vsdResponse.VSD_Status.Version;
                        string xStatusBriefDaten = "";
                        // The proof of check may be absent from the response. It is unpacked only
                        // when present; otherwise the last field stays empty.
                        if (vsdResponse.Pruefungsnachweis != null)
                            xStatusBriefDaten = TIUtils.DeZip(vsdResponse.Pruefungsnachweis);
                        // The fields are joined with '^' in a fixed order: general, personal and
                        // protected insurance data, then status, timestamp, version and proof of
                        // check.
                        xRes = "EGK^" + ADVersDaten + "^" + PVersDaten + "^" + GVersDaten + "^" + xStatus + "^" + xStatusZeit + "^" + xStatusVersion + "^" + xStatusBriefDaten;
                    }
                    catch (Exception e)
                    {
                        // The timeout is detected by finding the German word "Zeitlimit" in the
                        // exception message. Only the first timeout leads to a retry; any other
                        // error, or a second timeout, becomes the result.
                        if (!wiederholen && e.Message.Contains("Zeitlimit"))
                        {
                            // Wenn der Kartenstatus auf Online steht, muss man oft noch ein paar Sekunden warten bis die TImatic
                            // es mal versucht die Karte zu lesen ...
                            wiederholen = true;
                            // ConnectorKonfig neu füllen
                            try
                            {
                                // The connector configuration is reloaded before the retry. If
                                // reloading fails, its message is returned directly and no retry
                                // happens.
                                TIKonnektorKonfig.Init();
                            }
                            catch (Exception InitExcp)
                            {
                                return "ERROR^" + InitExcp.Message;
                            }
                        }
                        else
                        {
                            xRes = "ERROR^VSDClient.ReadVSD: " + e.Message;
                            wiederholen = false;
                        }
                    }
                    finally
                    {
                        // The VSD client is aborted after every attempt, so each pass of the loop
                        // builds a new one.
                        vsds.Abort();
                    }
                } while (wiederholen && xRes == "");
            }
            // wenn EGK OHNE SMBC
            if (egkHandle != "" && hpcClientHandle == "")
                xRes = "ERROR^Zum Lesen einer eGK wird eine SMC-B benötigt!";
            // The KVK read runs after the eGK block. If both card types are inserted, the KVK
            // result replaces any eGK result or eGK error.
            if (kvkHandle != "")
            {
                // erstelle KVKService-Schnittstelle
                KVKServicePortTypeClient kvks = null;
                try
                {
                    kvks = TIUtils.GetKVKService(TIKonnektorKonfig);
                }
                catch (Exception excp)
                {
                    return "ERROR^TIUtils.GetKVKService: " + excp.Message;
                }
                // KVK des Konnektors lesen
                try
                {
                    ReadKVK readKVKParam = new ReadKVK();
                    readKVKParam.KVKHandle = kvkHandle;
                    readKVKParam.Context = TIUtils.GetKVKServiceContext(TIKonnektorKonfig);
                    ReadKVKResponse readKVKResponse = kvks.ReadKVK(readKVKParam);
                    // The KVK bytes are decoded as ISO-8859-1, unlike the ISO-8859-15 used for the
                    // gzip fields.
                    xRes = "KVK^" + Encoding.GetEncoding("ISO-8859-1").GetString(readKVKResponse.KVK);
                }
                catch (Exception excp)
                {
                    return "ERROR^ReadKVK:" + excp.Message;
                }
                finally
                {
                    // The KVK client is aborted whether ReadKVK succeeds or throws.
                    kvks.Abort();
                }
            }
            return xRes;
        }
        /// <summary>
        /// Prüfen, was für eine Karte in welchem Slot steckt
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        /// <param name="pSlot1">Slot 1, leer oder der Kartentyp</param>
        /// <param name="pSlot2">Slot 2, leer oder der Kartentyp</param>
        /// <param name="pSlot3">Slot 3, leer oder der Kartentyp</param>
        public static void CheckCardStates(TIKonnektorSDS TIKonnektorKonfig, TIMain MainTI, out string pSlot1, out string pSlot2, out string pSlot3)
        {
            // The slots start empty, so a slot with no mapped card reports "". They also stay
            // empty on every early return.
            pSlot1 = "";
            pSlot2 = "";
            pSlot3 = "";
            // erstelle EventService-Schnittstelle
            EventServicePortTypeClient es = null;
            try
            {
                es = TIUtils.GetEventService(TIKonnektorKonfig);
            }
            catch (Exception excp)
            {
                // Errors here are sent through MainTI instead of being returned, and the method
                // ends without filling any slot.
                MainTI.SendCommandToVellalia("ERROR^" + excp.Message);
                return;
            }
            // SMB-C des Konnektors lesen
            var GetCardsParam = new GetCards();
            GetCardsParam.Context = TIUtils.GetEventServiceContext(TIKonnektorKonfig);
            GetCardsResponse GetCardResponse = null;
            try
            {
                GetCardResponse = es.GetCards(GetCardsParam);
            }
            catch (Exception excp)
            {
                MainTI.SendCommandToVellalia("ERROR^Lesen der Gerätekarten nicht möglich: " + excp.Message);
                return;
            }
            finally
            {
                // The client is disposed before the card list is evaluated, since only the
                // response is needed afterwards.
                es.Dispose();
            }
            // Ermitteln des Handles der SMB-C
            string hpcClientHandle = "";
            foreach (CardInfoType card in GetCardResponse.Cards)
            {
                // GetSlotIdViaCardType maps the type name to slot "1" (EGK, KVK), "2" (SMCB and
                // similar types) or "3" (HBA variants). An SMCB card therefore sets pSlot2 to
                // "SMCB". An UNKNOWN card uses its own SlotId, so one in slot "2" sets pSlot2 to
                // "UNKNOWN". A later card mapped to the same slot overwrites the earlier one.
                if (TIUtils.GetSlotIdViaCardType(card.CardType.ToString(), card.SlotId) == "1") pSlot1 = card.CardType.ToString();
                if (TIUtils.GetSlotIdViaCardType(card.CardType.ToString(), card.SlotId) == "2") pSlot2 = card.CardType.ToString();
                if (TIUtils.GetSlotIdViaCardType(card.CardType.ToString(), card.SlotId) == "3") pSlot3 = card.CardType.ToString();
                // An unknown card is reported with its slot but still fills a slot output above.
                if (card.CardType == RALNOTOR.VellaliaEventService.CardTypeType.UNKNOWN)
                    MainTI.SendCommandToVellalia("ERROR^Es wurde ein unbekannter Kartentyp in Schacht " + card.SlotId + " identifiziert.");
                if (card.CardType == CardTypeType.SMCB)
                {
                    hpcClientHandle = card.CardHandle;
                }
            }
            // PIN handling runs only when an SMC-B is inserted. StateReady is read after CheckSMBC
            // returns, and the second test reads it again after ChangePIN has run.
            if (hpcClientHandle != "")
            {
                string MSG = TIPinHandling.CheckSMBC(hpcClientHandle, TIKonnektorKonfig);
                if (MSG != "") MainTI.SendCommandToVellalia(MSG);
                if (TIKonnektorKonfig.StateReady == KonnektorState.OnlinePinInvalid)
                {
                    MSG = TIPinHandling.ChangePIN(hpcClientHandle, TIKonnektorKonfig);
                    if (MSG != "") MainTI.SendCommandToVellalia(MSG);
                }
                if (TIKonnektorKonfig.StateReady == KonnektorState.OnlinePinVerifiable)
                {
                    MSG = TIPinHandling.VerifyPIN(hpcClientHandle, TIKonnektorKonfig);
                    if (MSG != "") MainTI.SendCommandToVellalia(MSG);
                }
            }
        }
        /// <summary>
        /// Welche KT haben WIR?
        /// </summary>
        /// <param name="TIKonnektorKonfig">TIKonnektorSDS, wo alle benötigten Infos hinterlegt sind</param>
        public static void GetCardTerminals(TIKonnektorSDS TIKonnektorKonfig, TIMain MainTI)
        {
            // erstelle EventService-Schnittstelle
            EventServicePortTypeClient es = null;
            // Errors from creating the client go only to the debug log, and the method returns
            // without touching CtIDs.
            try
            {
                if (es != null)
                {
                    es.Dispose();
                }
                es = TIUtils.GetEventService(TIKonnektorKonfig);
            }
            catch (Exception excp)
            {
                MainTI.TIAppDebug.AddDebug(DebugType.Exception, "ERROR^GetCardTerminals_GetEventService^" + excp.Message);
                return;
            }
            // Kartenterminals des Konnektors lesen
            var GetCardTerminalParam = new RALNOTOR.VellaliaEventService.GetCardTerminals();
            GetCardTerminalParam.Context = TIUtils.GetEventServiceContext(TIKonnektorKonfig);
            GetCardTerminalsResponse GetCardTerminalResponse = null;
            try
            {
                GetCardTerminalResponse = es.GetCardTerminals(GetCardTerminalParam);
            }
            catch (Exception excp)
            {
                MainTI.TIAppDebug.AddDebug(DebugType.Exception, "ERROR^GetCardTerminals^" + excp.Message);
                return;
            }
            finally
            {
                es.Dispose();
            }
            // Name des lokalen Arbeitsplatzes
            string localhostname = System.Net.Dns.GetHostName();
            // This header line in the Cards debug log comes before the per-terminal lines.
            MainTI.TIAppDebug.AddDebug(DebugType.Cards, "ALL CARDTERMINALS DATA:");
            foreach (CardTerminalInfoType cardTerminal in GetCardTerminalResponse.CardTerminals)
            {
                // Detailed terminal and workplace lines are logged only while MainTI.Init is true.
                // Init is cleared at the end of the method, so only the first run after it is set
                // writes them.
                if (MainTI.Init) MainTI.TIAppDebug.AddDebug(DebugType.Cards, cardTerminal.Name + " => " + cardTerminal.CtId + " => " + string.Format("{0} => ", cardTerminal.Connected)
                    + cardTerminal.Slots + " => " + string.Format("{0}/{1} => ", cardTerminal.IPAddress.Item, cardTerminal.IPAddress.ItemElementName)
                    + string.Format("{0} => ", cardTerminal.ProductInformation.InformationDate)
                    + string.Format("{0}/{1}/{2} => ", cardTerminal.ProductInformation.ProductIdentification.ProductCode, cardTerminal.ProductInformation.ProductIdentification.ProductVendorID, cardTerminal.ProductInformation.ProductIdentification.ProductVersion.Item)
                    + cardTerminal.ProductInformation.ProductMiscellaneous.ProductName + "/" + cardTerminal.ProductInformation.ProductMiscellaneous.ProductVendorName + " => "
                    + cardTerminal.ProductInformation.ProductTypeInformation.ProductType + "/" + cardTerminal.ProductInformation.ProductTypeInformation.ProductTypeVersion);
                foreach (string Workplace in cardTerminal.WorkplaceIds)
                {
                    if (MainTI.Init) MainTI.TIAppDebug.AddDebug(DebugType.Cards, "\tWorkplace:" + Workplace);
                    // A terminal is added to CtIDs when one of its workplace IDs equals this
                    // machine's host name. CtIDs is not cleared in this method.
                    if (localhostname.Equals(Workplace)) TIKonnektorKonfig.CtIDs.Add(cardTerminal.CtId);
                }
            }
            // Clearing Init suppresses the detailed logging on later calls.
            MainTI.Init = false;
        }

    }
}
