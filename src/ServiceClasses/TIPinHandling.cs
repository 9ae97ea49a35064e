/*
 * Queries and changes the PIN state of an SMC-B card through a connector's card service, and finds
 * the card's handle through its event service. Each method returns a caret-separated string. A
 * failing service or request gives "ERROR^message". A handled connector result gives
 * "PINSTATUS^state number^message" and writes that state to the passed configuration's StateReady.
 * Any other result gives an empty string. ChangePIN, VerifyPIN and UnblockPIN look up an empty
 * handle with GetSMCBHandle and pass on its ERROR strings, so callers tell outcomes apart by the
 * text before the first caret.
 */
using System;
using System.Windows;
using System.ServiceModel;

using RALNOTOR.VellaliaCardService;
using RALNOTOR.VellaliaEventService;


namespace RALNOTOR.ServiceClasses
{
    public static class TIPinHandling
    {
        /// <summary>
        /// Reports the PIN state of the given card handle without changing it; unlike the other
        /// methods, it does not look up an empty handle but sends it to the connector as it is.
        /// </summary>
        public static string CheckSMBC(string SMBCHandle, TIKonnektorSDS TIKonnektorKonfig)
        {
            string Result = "";

            CardServicePortTypeClient ConnectorCardService = null;

            try
            {
                // If the client cannot be obtained, the call ends with an ERROR string rather than
                // an exception; a failing request below is handled the same way.
                ConnectorCardService = TIUtils.GetCardService(TIKonnektorKonfig);
            }
            catch ( Exception ex )
            {
                return "ERROR^Karten-Service des Konnektors nicht verfügbar: " + ex.Message;
            }

            GetPinStatus GetPinStatus = new GetPinStatus();

            GetPinStatus.Context = TIUtils.GetCardServiceContext(TIKonnektorKonfig);

            GetPinStatus.CardHandle = SMBCHandle;

            // Every request in this class targets this same PIN type of the card.
            GetPinStatus.PinTyp = "PIN.SMC";

            GetPinStatusResponse response;
            try
            {
                response = ConnectorCardService.GetPinStatus(GetPinStatus);
            }
            catch ( Exception ex )
            {
                return "ERROR^Schwerwiegender Fehler beim Ermitteln der PIN-Status: " + ex.Message;
            }
            

            // A transport PIN and an empty PIN both mean the card has no usable PIN of its own
            // yet, so both map to OnlinePinInvalid and only the message differs.
            if ( response.PinStatus == PinStatusEnum.TRANSPORT_PIN || response.PinStatus == PinStatusEnum.EMPTY_PIN )
            {
                // StateReady is set on the caller's configuration object, so the caller still sees
                // the new state after the method returns.
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                if ( response.PinStatus == PinStatusEnum.TRANSPORT_PIN )
                    Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^Die SMC-B ist noch mit der Transport-PIN geschützt! Bitte geben Sie die Transport-PIN aus dem PIN-Brief ein und im Anschluss zweimal Ihre eigene PIN.";
                else
                    Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^Die SMC-B ist noch ohne PIN geschützt! Bitte geben Sie im Anschluss zweimal Ihre eigene PIN ein.";

                // Added only when the connector reported a count; for example, 3 ends the message
                // with " Noch 3 mögliche Versuche.".
                if ( response.LeftTries != null )
                    Result += " Noch " + response.LeftTries + " mögliche Versuche.";
            }
            // The status is a single value, so at most one of these blocks runs; a status none of
            // them names leaves StateReady unchanged and returns the empty string.
            if ( response.PinStatus == PinStatusEnum.BLOCKED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinBlocked;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B wurde gesperrt! Die Karte muss mit PUK entsperrt werden!";
            }
            if ( response.PinStatus == PinStatusEnum.VERIFIABLE )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinVerifiable;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B muss am Kartenterminal freigeschaltet werden! Bitte PIN eingeben!";
            }
            if ( response.PinStatus == PinStatusEnum.VERIFIED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinVerified;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B erfolgreich freigeschaltet.";
            }

            return Result;
        }

        /// <summary>
        /// Requests a PIN change on the SMC-B; the request holds no PIN value, only context, handle
        /// and PIN type.
        /// </summary>
        public static string ChangePIN(string SMBCHandle, TIKonnektorSDS TIKonnektorKonfig)
        {
            string Result = "";

            // An empty handle is resolved with GetSMCBHandle; if it is still empty, no SMC-B was
            // found and the method returns "" without calling the card service.
            if ( SMBCHandle == "" )
                SMBCHandle = GetSMCBHandle(TIKonnektorKonfig);

            if ( SMBCHandle == "" )
                return "";

            // Lookup failures come back already formatted as ERROR strings and are passed on
            // unchanged.
            if ( SMBCHandle.StartsWith("ERROR") )
                return SMBCHandle;

            CardServicePortTypeClient ConnectorCardService = null;

            try
            {
                ConnectorCardService = TIUtils.GetCardService(TIKonnektorKonfig);
            }
            catch ( Exception ex )
            {
                return "ERROR^Karten-Service des Konnektors nicht verfügbar: " + ex.Message;
            }

            ChangePin ChangePin = new ChangePin();

            ChangePin.Context = TIUtils.GetCardServiceContext(TIKonnektorKonfig);

            ChangePin.CardHandle = SMBCHandle;

            ChangePin.PinTyp = "PIN.SMC";

            PinResponseType response;
            try
            {
                response = ConnectorCardService.ChangePin(ChangePin);
            }
            catch ( Exception ex )
            {
                return "ERROR^Schwerwiegender Fehler beim Ändern der PIN: " + ex.Message;
            }

            // ERROR, WASBLOCKED and REJECTED are all treated as a failed attempt, with the
            // remaining tries added when known.
            if ( response.PinResult == PinResultEnum.ERROR || response.PinResult == PinResultEnum.WASBLOCKED || response.PinResult == PinResultEnum.REJECTED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^Fehler beim Entsperren der SMC-B!";
                if ( response.LeftTries != null )
                    Result += " Noch " + response.LeftTries + " mögliche Versuche.";
            }

            if ( response.PinResult == PinResultEnum.NOWBLOCKED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinBlocked;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B wurde gesperrt! Die Karte muss mit PUK entsperrt werden!";
            }
            // A successful change leaves the card verifiable, not verified, so StateReady becomes
            // OnlinePinVerifiable and the message asks for PIN entry at the terminal.
            if ( response.PinResult == PinResultEnum.OK )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinVerifiable;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B erfolgreich entsperrt! Bitte PIN am Terminal eingeben!";
            }
            // Result values not handled here return "" and keep the previous StateReady.
            if ( response.PinResult == PinResultEnum.TRANSPORT_PIN )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B muss mit der Transport-PIN entsperrt werden!";
            }

            return Result;
        }

        /// <summary>
        /// Same lookup and error handling as ChangePIN; here a successful result moves StateReady
        /// to OnlinePinVerified, which otherwise only CheckSMBC sets.
        /// </summary>
        public static string VerifyPIN(string SMBCHandle, TIKonnektorSDS TIKonnektorKonfig)
        {
            string Result = "";

            if ( SMBCHandle == "" )
                SMBCHandle = GetSMCBHandle(TIKonnektorKonfig);

            if ( SMBCHandle == "" )
                return "";

            if ( SMBCHandle.StartsWith("ERROR") )
                return SMBCHandle;

            CardServicePortTypeClient ConnectorCardService = null;

            try
            {
                ConnectorCardService = TIUtils.GetCardService(TIKonnektorKonfig);
            }
            catch ( Exception ex )
            {
                return "ERROR^Karten-Service des Konnektors nicht verfügbar: " + ex.Message;
            }

            VerifyPin VerifyPin = new VerifyPin();

            VerifyPin.Context = TIUtils.GetCardServiceContext(TIKonnektorKonfig);

            VerifyPin.CardHandle = SMBCHandle;

            VerifyPin.PinTyp = "PIN.SMC";

            PinResponseType response;
            try
            {
                response = ConnectorCardService.VerifyPin(VerifyPin);
            }
            catch ( Exception ex )
            {
                return "ERROR^Schwerwiegender Fehler beim Verifizieren der PIN: " + ex.Message;
            }
            
            if ( response.PinResult == PinResultEnum.ERROR || response.PinResult == PinResultEnum.WASBLOCKED || response.PinResult == PinResultEnum.REJECTED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^Fehler bei der Freischaltung der SMC-B!";
                if ( response.LeftTries != null )
                    Result += " Noch " + response.LeftTries + " mögliche Versuche.";
            }

            if ( response.PinResult == PinResultEnum.NOWBLOCKED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinBlocked;

                // Unlike CheckSMBC and ChangePIN, this blocked message does not mention the PUK.
                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B wurde gesperrt!";
            }
            if ( response.PinResult == PinResultEnum.OK )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinVerified;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B erfolgreich freigeschalten.";
            }
            if ( response.PinResult == PinResultEnum.TRANSPORT_PIN )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B muss mit der Transport-PIN entsperrt werden!";
            }

            return Result;
        }

        /// <summary>
        /// Same flow as ChangePIN, but for unblocking; success also only reaches
        /// OnlinePinVerifiable, so VerifyPIN is still needed to reach OnlinePinVerified.
        /// </summary>
        public static string UnblockPIN(string SMBCHandle, TIKonnektorSDS TIKonnektorKonfig)
        {
            string Result = "";

            if ( SMBCHandle == "" )
                SMBCHandle = GetSMCBHandle(TIKonnektorKonfig);

            if ( SMBCHandle == "" )
                return "";

            if ( SMBCHandle.StartsWith("ERROR") )
                return SMBCHandle;

            CardServicePortTypeClient ConnectorCardService = null;

            try
            {
                ConnectorCardService = TIUtils.GetCardService(TIKonnektorKonfig);
            }
            catch ( Exception ex )
            {
                return "ERROR^Karten-Service des Konnektors nicht verfügbar: " + ex.Message;
            }


            UnblockPin UnblockPin = new UnblockPin();

            UnblockPin.Context = TIUtils.GetCardServiceContext(TIKonnektorKonfig);

            UnblockPin.CardHandle = SMBCHandle;

            UnblockPin.PinTyp = "PIN.SMC";

            PinResponseType response;
            try
            {
                response = ConnectorCardService.UnblockPin(UnblockPin);
            }
            catch ( Exception ex )
            {
                return "ERROR^Schwerwiegender Fehler beim Entsperren der PIN: " + ex.Message;
            }
           
            if ( response.PinResult == PinResultEnum.ERROR || response.PinResult == PinResultEnum.WASBLOCKED || response.PinResult == PinResultEnum.REJECTED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^Fehler bei der Entsperrung der SMC-B!";
                if ( response.LeftTries != null )
                    Result += " Noch " + response.LeftTries + " mögliche Versuche.";
            }

            if ( response.PinResult == PinResultEnum.NOWBLOCKED )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinBlocked;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B wurde gesperrt!";
            }
            if ( response.PinResult == PinResultEnum.OK )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinVerifiable;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-B erfolgreich entsperrt!";
            }
            if ( response.PinResult == PinResultEnum.TRANSPORT_PIN )
            {
                TIKonnektorKonfig.StateReady = KonnektorState.OnlinePinInvalid;

                Result = "PINSTATUS^" + ((int)TIKonnektorKonfig.StateReady).ToString() + "^SMC-Bmuss mit der Transport-PIN entsperrt werden!";
            }

            return Result;
        }

        /// <summary>
        /// Returns the handle of the first SMC-B in the card list, in the order the connector
        /// returns it. Returns "" if there is none, or an ERROR string if the event service or the
        /// request fails; other card types are skipped.
        /// </summary>
        public static string GetSMCBHandle(TIKonnektorSDS TIKonnektorKonfig)
        {
            string Result = "";

            EventServicePortTypeClient ConnectorEventService = null;

            try
            {
                ConnectorEventService = TIUtils.GetEventService(TIKonnektorKonfig);
            }
            catch ( Exception ex )
            {
                return "ERROR^Event-Service des Konnektors nicht verfügbar: " + ex.Message;
            }

            GetCards GetCards = new GetCards();

            GetCards.Context = TIUtils.GetEventServiceContext(TIKonnektorKonfig);

            GetCardsResponse response;
            try
            {
                response = ConnectorEventService.GetCards(GetCards);
            }
            catch (Exception ex)
            {
                return "ERROR^Schwerwiegender Fehler beim Ermitteln der Gerätekarten: " + ex.Message;
            }

            foreach ( VellaliaEventService.CardInfoType cardInfo in response.Cards )
            {
                if ( cardInfo.CardType == VellaliaEventService.CardTypeType.SMCB  )
                {
                    Result = cardInfo.CardHandle;
                    // The loop stops at the first match, so when several SMC-B cards are present,
                    // the later ones are never used.
                    break;
                }
            }

            return Result;
        }
    }
}
