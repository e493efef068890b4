/*
 * Sends typed command and status objects to MSMQ queues. Each internal method takes a Hashtable of
 * named arguments and copies the keys it knows into locals that have defaults. It then opens the
 * named queue through QManager, fills one message object, wraps it in a recoverable,
 * binary-formatted Message and sends it. Queue and send failures are not thrown back; each is
 * turned into one line of text and written as an Error entry through EventLoggerHelper under the
 * SoldeMex.MSMQHelper source. The class keeps no state between calls besides two constants.
 */
using System;
using System.Collections;
using System.Messaging;
using System.Xml.Schema;

namespace SoldeMex
{
    public class MSMQHelper
    {
        /// <summary>
        /// Together with each method's localFunctionName, this forms the 'MSMQHelper-MethodName'
        /// prefix of every logged failure.
        /// </summary>
        private	const string _localClassName = "MSMQHelper";
        /// <summary>
        /// Event log source for all failures here; EventLoggerHelper registers it in the
        /// Application log the first time one is written.
        /// </summary>
        private	const string EVENTLOG_SOURCE = "SoldeMex.MSMQHelper";
		/// <summary>
		/// Sends a ServiceControlMessage. The recognised keys are queueName, objectInfo,
		/// infoString, messageType, messageLabel, systemsServiceID and parentFunction. Missing keys
		/// keep the defaults declared below, and unknown keys are ignored. This is the only method
		/// here that copies systemsServiceID into the message.
		/// </summary>
		internal void SendServiceControlMessageTemplate(Hashtable inputParameters)
		{
			string _errMsg = "";
			string localFunctionName = "SendServiceControlMessageTemplate";
			// Read once up front so the failure text can name the sending machine.
			string computerName = Environment.MachineName;
			string queueName = "";
			Object objectInfo = null;
			string infoString = "";
			int messageType = 0;
			string messageLabel = "";
			int systemsServiceID = 0;
			string parentFunction = "";

			// Only the inner try has catch clauses. An exception while reading parameters
			// therefore goes straight to the caller instead of the event log. Examples are a null
			// inputParameters, a key mapped to null before ToString, or a messageType like "abc"
			// that Convert.ToInt32 cannot parse.
			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				if (inputParameters.ContainsKey("objectInfo")) objectInfo= inputParameters["objectInfo"];
				if (inputParameters.ContainsKey("infoString")) infoString= inputParameters["infoString"].ToString();
				// Convert.ToInt32 accepts an int, a numeric string or another convertible value. A
				// null value gives 0, and a value outside the Int32 range throws
				// OverflowException.
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("systemsServiceID")) systemsServiceID= Convert.ToInt32( inputParameters["systemsServiceID"]);
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				
				try{
					// The using block disposes the queue on every exit path, including when Send
					// throws and the explicit Close and Dispose below are skipped.
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						ServiceControlMessage m = new ServiceControlMessage();

						// Only positive IDs are copied. Both 0, the default when the key is
						// missing, and negative values leave the message's own default.
						if (systemsServiceID > 0) m.SystemsServiceID = systemsServiceID;
						// An empty string is treated like a missing key, so InfoString keeps its
						// default.
						if (infoString.Length > 0) m.InfoString = infoString;
						if (objectInfo != null) m.ObjectInfo = objectInfo;

						// Message holds m as its body and formats it with BinaryMessageFormatter
						// when Send runs, which is why the MessageType set on the next line still
						// reaches the queue.
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							// Recoverable makes MSMQ store the message on disk, so it survives a
							// restart of the queuing service at the cost of slower delivery.
							queueMessage.Recoverable = true;
							// The sender's security identifier is not attached to the message.
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}

						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					// EventLoggerHelper swallows its own logging errors, so a failed send never
					// reaches the caller.
					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}

		/// <summary>
		/// Sends a MonitorStatsMessage carrying only channelInfo and messageType. It reads no
		/// infoString or systemsServiceID, so its failure text has no InfoString or ServiceID
		/// fields.
		/// </summary>
		internal void SendMonitorStatsMessageTemplate( Hashtable inputParameters)
		{
			string _errMsg = "";
			// The failure prefix uses this value, so logs show 'MSMQHelper-MonitorStatsMessage'
			// rather than the method's own name.
			string localFunctionName = "MonitorStatsMessage";
			string computerName = Environment.MachineName;
			string queueName = "";
			Object channelInfo = null;
			int messageType = 0;
			string messageLabel = "";
			string parentFunction = "";

			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				// Kept as object and set on the message as it is. It is serialized by
				// BinaryMessageFormatter at Send, so its runtime type has to be serializable.
				if (inputParameters.ContainsKey("channelInfo")) channelInfo= inputParameters["channelInfo"];
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				
				try{
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						MonitorStatsMessage m = new MonitorStatsMessage();
						
						// When the key is missing or its value is null, ChannelInfo keeps the
						// message's default.
						if (channelInfo != null) m.ChannelInfo = channelInfo;
						
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							queueMessage.Recoverable = true;
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}
						
						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					// The placeholders run only to {7} here because the two fields this method
					// does not read are left out. Adding a field means renumbering the
					// placeholders and the arguments together.
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}', Error: '{5}', Queue: '{6}' from '{7}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, ex.Message, queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}', Error: '{5}', Queue: '{6}' from '{7}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, ex.Message, queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}

		/// <summary>
		/// Uses the same parameter keys and steps as SendServiceControlMessageTemplate, but builds
		/// a ChannelProcessingMessage and copies only InfoString, ObjectInfo and MessageType into
		/// it. systemsServiceID is read but appears only in the failure text.
		/// </summary>
		internal void SendChannelProcessingMessageTemplate( Hashtable inputParameters)
		{
			string _errMsg = "";
			string localFunctionName = "SendChannelProcessingMessageTemplate";
			string computerName = Environment.MachineName;
			string queueName = "";
			Object objectInfo = null;
			string infoString = "";
			int messageType = 0;
			string messageLabel = "";
			int systemsServiceID = 0;
			string parentFunction = "";

			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				if (inputParameters.ContainsKey("objectInfo")) objectInfo= inputParameters["objectInfo"];
				if (inputParameters.ContainsKey("infoString")) infoString= inputParameters["infoString"].ToString();
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("systemsServiceID")) systemsServiceID= Convert.ToInt32( inputParameters["systemsServiceID"]);
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				try{
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						ChannelProcessingMessage m = new ChannelProcessingMessage();

						if (infoString.Length > 0) m.InfoString = infoString;
						if (objectInfo != null) m.ObjectInfo = objectInfo;
						
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							queueMessage.Recoverable = true;
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}
						
						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					// Example: when no systemsServiceID key is given, the text shows ServiceID:
					// '0'.
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}

		/// <summary>
		/// Sends a GUICommandMessage. Apart from the message class and the localFunctionName in the
		/// failure text, it follows the same steps as SendChannelProcessingMessageTemplate.
		/// </summary>
		internal void SendGUICommandMessageTemplate( Hashtable inputParameters)
		{
			string _errMsg = "";
			string localFunctionName = "SendGUICommandMessageTemplate";
			string computerName = Environment.MachineName;
			string queueName = "";
			Object objectInfo = null;
			string infoString = "";
			int messageType = 0;
			string messageLabel = "";
			int systemsServiceID = 0;
			string parentFunction = "";

			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				if (inputParameters.ContainsKey("objectInfo")) objectInfo= inputParameters["objectInfo"];
				if (inputParameters.ContainsKey("infoString")) infoString= inputParameters["infoString"].ToString();
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("systemsServiceID")) systemsServiceID= Convert.ToInt32( inputParameters["systemsServiceID"]);
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				try{
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						GUICommandMessage m = new GUICommandMessage();

						if (infoString.Length > 0) m.InfoString = infoString;
						if (objectInfo != null) m.ObjectInfo = objectInfo;
						
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							queueMessage.Recoverable = true;
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}
						
						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					// Each failure is written as a separate event entry; nothing is retried or
					// kept for a later send.
					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}
		
		/// <summary>
		/// Sends a DBA_InfoMessage built the same way as the channel-processing message: InfoString
		/// and ObjectInfo are set only when supplied, and MessageType is always set.
		/// </summary>
		internal void SendDBA_InfoMessageTemplate( Hashtable inputParameters)
		{
			string _errMsg = "";
			string localFunctionName = "SendDBA_InfoMessageTemplate";
			string computerName = Environment.MachineName;
			string queueName = "";
			Object objectInfo = null;
			string infoString = "";
			int messageType = 0;
			string messageLabel = "";
			int systemsServiceID = 0;
			string parentFunction = "";

			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				if (inputParameters.ContainsKey("objectInfo")) objectInfo= inputParameters["objectInfo"];
				if (inputParameters.ContainsKey("infoString")) infoString= inputParameters["infoString"].ToString();
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("systemsServiceID")) systemsServiceID= Convert.ToInt32( inputParameters["systemsServiceID"]);
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				try{
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						DBA_InfoMessage m = new DBA_InfoMessage();

						if (infoString.Length > 0) m.InfoString = infoString;
						if (objectInfo != null) m.ObjectInfo = objectInfo;
						
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							// Because MessageType is always assigned, a call without a messageType
							// key sends 0.
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							queueMessage.Recoverable = true;
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}
						
						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}

		/// <summary>
		/// Sends a PrdctGnrtrCmdCntrlMessage, filled and sent as in the methods above.
		/// </summary>
		internal void SendPrdctGnrtrCmdCntrlMessageTemplate( Hashtable inputParameters)
		{
			string _errMsg = "";
			string localFunctionName = "SendPrdctGnrtrCmdCntrlMessageTemplate";
			string computerName = Environment.MachineName;
			string queueName = "";
			Object objectInfo = null;
			string infoString = "";
			int messageType = 0;
			string messageLabel = "";
			int systemsServiceID = 0;
			string parentFunction = "";

			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				if (inputParameters.ContainsKey("objectInfo")) objectInfo= inputParameters["objectInfo"];
				if (inputParameters.ContainsKey("infoString")) infoString= inputParameters["infoString"].ToString();
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("systemsServiceID")) systemsServiceID= Convert.ToInt32( inputParameters["systemsServiceID"]);
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				try{
					// queueName is an empty string when the key is missing, and that value is
					// passed to QManager.OpenQueue unchanged.
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						PrdctGnrtrCmdCntrlMessage m = new PrdctGnrtrCmdCntrlMessage();

						if (infoString.Length > 0) m.InfoString = infoString;
						if (objectInfo != null) m.ObjectInfo = objectInfo;
						
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							queueMessage.Recoverable = true;
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}
						
						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}

		/// <summary>
		/// Builds a ChannelProcessingMessage, the same class as
		/// SendChannelProcessingMessageTemplate. The two differ only in the localFunctionName shown
		/// in the failure text.
		/// </summary>
		internal void SendGenericServiceCommanddMessage( Hashtable inputParameters)
		{
			string _errMsg = "";
			string localFunctionName = "SendGenericServiceCommanddMessage";
			string computerName = Environment.MachineName;
			string queueName = "";
			Object objectInfo = null;
			string infoString = "";
			int messageType = 0;
			string messageLabel = "";
			int systemsServiceID = 0;
			string parentFunction = "";

			try{
				#region gather parameters
				if (inputParameters.ContainsKey("queueName")) queueName= inputParameters["queueName"].ToString();
				if (inputParameters.ContainsKey("objectInfo")) objectInfo= inputParameters["objectInfo"];
				if (inputParameters.ContainsKey("infoString")) infoString= inputParameters["infoString"].ToString();
				if (inputParameters.ContainsKey("messageType")) messageType= Convert.ToInt32( inputParameters["messageType"]);
				if (inputParameters.ContainsKey("messageLabel")) messageLabel= inputParameters["messageLabel"].ToString();
				if (inputParameters.ContainsKey("systemsServiceID")) systemsServiceID= Convert.ToInt32( inputParameters["systemsServiceID"]);
				if (inputParameters.ContainsKey("parentFunction")) parentFunction= inputParameters["parentFunction"].ToString();
				#endregion
				try{
					using (MessageQueue queue = QManager.OpenQueue(queueName))
					{
						ChannelProcessingMessage m = new ChannelProcessingMessage();

						if (infoString.Length > 0) m.InfoString = infoString;
						if (objectInfo != null) m.ObjectInfo = objectInfo;
						
						using (Message queueMessage = new Message(m, new BinaryMessageFormatter()))
						{
							m.MessageType = messageType;
							queueMessage.Label = messageLabel;
							queueMessage.Recoverable = true;
							queueMessage.AttachSenderId = false;
							queue.Send(queueMessage);
						}
						
						queue.Close();
						queue.Dispose();
					}
				}catch(MessageQueueException ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					// Failures here are logged under
					// 'MSMQHelper-SendGenericServiceCommanddMessage', which is how they can be
					// told apart from SendChannelProcessingMessageTemplate in the event log.
					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}catch(Exception ex){
					_errMsg = string.Format( "'{0}-{1}' from '{2}' parent function. MessageLabel: '{3}', MessageType: '{4}',  InfoString: '{5}', Error: '{6}',  ServiceID: '{7}', Queue: '{8}' from '{9}' computer.",
						_localClassName, localFunctionName, parentFunction, messageLabel, messageType, infoString, ex.Message, systemsServiceID.ToString(), queueName, computerName);

					EventLoggerHelper.LogEventError( EVENTLOG_SOURCE, _errMsg );
				}
			}finally
			{
			}
		}
	}
}
