/*
 * Collects outgoing messages, push notifications and status strings on the server, keyed by
 * recipient id, for other code to send later. ProcessReceivers is the hub: it stamps a message
 * with timing, AI, transaction and sender data, appends it to the game's last turn step, and
 * queues it for each non-AI receiver through PutMsg. Game and ReceiverIds must be set before any
 * send call, because ProcessReceivers reads both. A do-nothing manager, a queue-joined message
 * type and a push notification record sit alongside.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using garvoVo.BaseLogic.AI;
using garvoVo.BaseLogic.BaseController;
using garvoVo.BaseLogic.BaseModel;
using garvoVo.BaseLogic.garvoVoMessaging.Signals.Social;
using garvoVo.Logic.Base.garvoVoMessaging;
using garvoVo.Logic.Base.garvoVoMessaging.EndTurn;

namespace garvoVo.BaseLogic.garvoVoMessaging
{
	/// <summary>
	/// Both members are empty, so this can stand wherever an IReloadMessageManager is required and
	/// does nothing.
	/// </summary>
	public class DummyReloadMessageManager : IReloadMessageManager, IMessageManagerBase
	{
	    public void HandleMessage(object concreteStreamMessage)
	    {
	    }

	    public void SetGame(IBaseGameBase game)
	    {
	    }
	}

    public abstract class ServerMessageManagerBase : IMessageManagerBase
    {
#region local fields
        /// <summary>
        /// Per-recipient queue of outgoing messages. PutMsg creates each list on first use, and no
        /// method here clears the queue.
        /// </summary>
        public readonly Dictionary<Guid, List<garvoVoMessageBase>> MessagesToSend = new Dictionary<Guid, List<garvoVoMessageBase>>();
	    /// <summary>
	    /// Per-recipient push notifications, each list paired with the gamePrefix value at the time
	    /// that recipient's entry was first created.
	    /// </summary>
	    public readonly Dictionary<Guid, KeyValuePair<string, List<PushNotification>>> PushNotificationsToSend = new Dictionary<Guid, KeyValuePair<string, List<PushNotification>>>();
		/// <summary>
		/// Holds one status per user; SetSteamNotificationStatus overwrites the previous status
		/// instead of accumulating.
		/// </summary>
		public readonly Dictionary<Guid,string> SteamUserStatus = new Dictionary<Guid, string>();
        protected string gamePrefix;

		public IBaseGameBase Game;
        #endregion

#region Properties
		public Guid[] ReceiverIds { get; set; }
        public bool ServerAIRunning { get; set; }

		public Guid TransactionId { get; set; }

		public Guid CurrentddNetUser { get; set; }
		public string CurrentEtagOfGameState { get; set; }
		public IBaseAi AI { get; set; }
#endregion

#region Methods
		public void RequestEndTurn(Guid playerId)
		{
			var ack = new NotifyEndTurnMessage(playerId);
			ProcessReceivers(ack, true);
		}

		public void PropagateNextTurnTime()
		{
			if (!Game.MetaGameInfos.GameEnded)
			{
				// First() throws InvalidOperationException if no player is awaiting input, and
				// only the first awaiting player is passed on.
				var ack = new NotifyGameTurnTimeInfo(Game.MetaGameInfos.PlayerTurnTimeQuotas,
					Game.MetaGameInfos.PlayerDueTimes, Game.AwaitingInputFromPlayers.First());

				ProcessReceivers(ack,false);
			}
		}

		/// <summary>
		/// Sets the prefix, a fresh MessageID and the game id on the passed object, then appends it
		/// to rec's list. Each call overwrites these fields on that same object.
		/// </summary>
		public void PutMsg(Guid rec, Guid gameid, garvoVoMessageBase msg)
		{
			msg.GamePrefix = gamePrefix;
            msg.MessageID = Guid.NewGuid();
			msg.GameId = gameid;
			if (!MessagesToSend.ContainsKey(rec))
			{
				MessagesToSend.Add(rec, new List<garvoVoMessageBase>());
			}

			MessagesToSend[rec].Add(msg);
		}

		protected void PutPushNotification(Guid rec, PushNotification msg)
		{
			if (!PushNotificationsToSend.ContainsKey(rec))
			{
				// KeyValuePair is a struct, so only its list, which is a reference, can be
				// appended to in place afterward.
				PushNotificationsToSend[rec] = new KeyValuePair<string, List<PushNotification>>(gamePrefix, new List<PushNotification>());
			}
			PushNotificationsToSend[rec].Value.Add(msg);
		}

        protected abstract void InitializeAI();

		protected void SetSteamNotificationStatus(Guid user, string userStatus)
		{
			// A status is recorded only for games that have a session id set.
			if (string.IsNullOrEmpty(Game.NetworkGameInfos.SteamSessionId))
			{
				return;
			}
			SteamUserStatus[user] = userStatus;
		}

        public void SetReceivers(Guid[] receivers)
        {
            ReceiverIds = receivers;
        }

        public void ProcessAIActions(List<garvoVoMessageBase> actions)
        {
            foreach (var act in actions)
            {
                ProcessReceivers(act, false);
            }
        }

	    protected void ProcessReceivers(garvoVoMessageBase msg, bool endturn)
	    {
		    // The raw Stopwatch tick count is machine-local, so it orders messages from one server
		    // but not across machines.
		    msg.HighResolutionTimeCode = Stopwatch.GetTimestamp().ToString();
		    msg.Time = DateTime.UtcNow;
		    msg.ByServerAi = ServerAIRunning;
		    msg.TransactionId = TransactionId;
		    msg.SentFromddNetId = CurrentddNetUser;
		    msg.ETG = Environment.MachineName + " / " + CurrentEtagOfGameState;

			// Last() throws if TurnSteps is empty, so a turn step must exist before any message is
			// processed.
			Game.TurnSteps.Last().Actions.Add(msg);
		    if (endturn)
		    {
                // Only these three prefixes open a new turn step and send turn pushes; for any
                // other prefix the endturn flag has no effect.
                if( gamePrefix == "abv" || gamePrefix == "pxw" || gamePrefix == "lhb") { 
			    Game.TurnSteps.Add(new TurnStep());
			    SendPush();
                }
		    }

		    // The BasePlayersDict() lookup throws KeyNotFoundException for a receiver id that is
		    // not a player. AI players get nothing queued.
		    foreach (var receiver in ReceiverIds.Where(guid => !Game.BasePlayersDict()[guid].IsAI))
		    {
			    PutMsg(receiver, Game.Id, msg);
		    }
	    }

        public void SendPush()
        {
            // Queues a MyTurn notification for each awaiting human player and skips AI players.
            foreach (var player in Game.AwaitingInputFromPlayers.Where(guid => !Game.BasePlayersDict()[guid].IsAI))
            {
                PutPushNotification(player, new PushNotification { Message = Messages.NotifyGameType.MyTurn.ToString(), GameId = Game.Id });
            }
        }
#endregion

    protected ServerMessageManagerBase()
    {
    }

    }

    [Serializable]
	public class MatchMakingQueueJoinedStreamMessage : garvoVoMessageBase
	{
		public MatchMakingQueueJoinedStreamMessage()
		{
			// MessageType gets the full type name, and ServerTime gets the creation time in UTC.
			MessageType = typeof(MatchMakingQueueJoinedStreamMessage).ToString();
			ServerTime = DateTime.UtcNow;
		}
		public string Message { get; set; }

		public DateTime ServerTime { get; set; }

        public sealed override string MessageType { get; set; }

        public sealed override Guid GameId { get; set; }

        public sealed override Guid MessageID { get; set; }

		public bool Persistent { get; set; }

		public string Prefix { get; set; }

        public sealed override string MessageAsText()
        {
            return Message;
        }
	}

    public class PushNotification
    {
        public string Message { get; set; }
        public Guid GameId { get; set; }
    }
}
