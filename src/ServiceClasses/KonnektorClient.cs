/*
 * Declares two enumerations used elsewhere in the program: one for connection and PIN states, one
 * for kinds of debug output.
 */
using RALNOTOR.VellaliaCardService;
using RALNOTOR.VellaliaEventService;
using RALNOTOR.VellaliaKVKService;
using RALNOTOR.VellaliaVSDService;
using System;
using System.Net.NetworkInformation;
using System.ServiceModel;




namespace RALNOTOR.ServiceClasses
{
    /// <summary>
    /// Members are numbered from 0 in declaration order, NoConnection 0 through OnlinePinVerified
    /// 6, so reordering changes any integer that is stored or compared.
    /// </summary>
    public enum KonnektorState { NoConnection, Error, Offline, OnlinePinBlocked, OnlinePinInvalid, OnlinePinVerifiable, OnlinePinVerified };
    /// <summary>
    /// Numbered from CommonPipe 0 to CommonApp 8; IncommingCommand is the member's actual spelling.
    /// </summary>
    public enum DebugType { CommonPipe, IncomingData, OutgoingData, IncommingCommand, OutgoingCommand, Exception, Subscription, Cards, CommonApp };

}
