/*
 * Builds and sends outbound queue messages for the SoldeMex services. Each public method packs its
 * arguments into a Hashtable under a fixed set of string keys. It adds a numeric message type and
 * a text label, both taken from one of several message-type enums. It then hands the table to one
 * of seven MSMQHelper send methods, chosen by the kind of message. The methods share no state
 * beyond the constants, so they can be called in any order, and each call creates its own table
 * and helper. Any exception thrown while building or sending is caught and written to the event
 * log with the method name, queue and machine; nothing is returned or rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SoldeMex
{
    /// <summary>
    /// Has no instance fields, so reusing one instance or creating a new one per send makes no
    /// difference to what is sent. Every method has the same shape. It sets up locals for the error
    /// text and machine name. A try block fills the seven common keys (queueName, objectInfo,
    /// infoString, messageType, messageLabel, systemsServiceID, parentFunction) and calls a helper.
    /// A catch turns any exception into an event-log entry. To add a message, copy that shape and
    /// choose the enum value and the helper method that match the receiving side.
    /// </summary>
    public class OutBoundMessages
    {
        // Event logging source name
        private const string EVENTLOG_SOURCE = "SoldeMex.OutBoundMessages";
        // Dummy parameter value for not used text parameter
        private const string TEXT_PARAMETER_VALUE_NOT_USED = "";
        // Dummy parameter value for not used integer parameter
        private const int INTEGER_PARAMETER_VALUE_NOT_USED = 0;
        // Dummy parameter value for not used object parameter
        private const string OBJECT_PARAMETER_VALUE_NOT_USED = "";

        /// <summary>
        /// Sends channel telemetry to the queue named by Qname through the database-access send
        /// path, tagged DB_IU_TELEMETRY_DATA. It is one of the few methods that fill both payload
        /// slots: channelInfo goes in as the object and InfoString as the text. systemsServiceID
        /// gets the integer placeholder 0.
        /// </summary>
        public void SendTelemetryDataToDBAccessMsg(string Qname, DCSChannelInfo channelInfo, string InfoString)
        {
            string ErrMessage = "";
            // Read before the try so the catch can always include it, whatever step failed.
            // Environment.MachineName returns the local computer's NetBIOS name, so the log names
            // the sending machine, not the machine that hosts the queue.
            string MachineName = System.Environment.MachineName;
            // Hashtable keys must be unique: Add throws ArgumentException on a repeated key, and
            // the catch below would log that instead of sending. Null values are accepted without
            // error, so a null Qname or channelInfo reaches the helper unchanged.
            Hashtable hashtable = new Hashtable();
            try
            {
                // The same enum member is used twice. Cast to int, it gives messageType; through
                // ToString(), its member name becomes messageLabel, so the number and the label
                // always name the same entry. Renaming the enum member changes the label text
                // without changing the number.
                int messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_TELEMETRY_DATA;
                string messageLabel = DBAccessInfoUpdateMessageType.DB_IU_TELEMETRY_DATA.ToString();
                // Message body
                hashtable.Add("queueName", Qname);
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", InfoString);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                // This message has no service ID, so the placeholder 0 fills the slot and the
                // table keeps the same seven keys as the configuration message, which does use it.
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                // The method name is written as a literal string, not taken from the runtime.
                // Renaming the method leaves this value, and the name in the error text, unchanged
                // unless both are edited by hand.
                hashtable.Add("parentFunction", "SendTelemetryDataToDBAccessMsg");
                // A new helper is created for every send. This telemetry path uses
                // SendDBA_InfoMessageTemplate, which the chunk, asset, product-status and
                // state-request methods further down also use.
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                // Error text has the form 'SoldeMex.OutBoundMessages-<method>', Error: '<exception
                // message>', Private Queue: '<queue>' on '<machine>' computer. It is the only
                // record of the failure.
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendTelemetryDataToDBAccessMsg",
                ex.Message, Qname, MachineName);
                // LogEventError runs inside the catch block, so an exception thrown by the logger
                // itself leaves this method to the caller. Any other failure in the try ends here.
                // Example: a failure with message 'timeout' for queue 'q1' on machine 'HOST' is
                // logged as 'SoldeMex.OutBoundMessages-SendTelemetryDataToDBAccessMsg', Error:
                // 'timeout', Private Queue: 'q1' on 'HOST' computer.
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends a whole list of ServiceInfo configuration entries as one
        /// SERVICE_CONTROL_SET_CONFIG_PARAMETERS message to the queue in Qname. It is the only
        /// method in this class that passes a real systemsServiceID, taken from
        /// SystemsServiceUniqueID; every other method sends the placeholder 0.
        /// </summary>
        public void SendServiceInitConfigMsg(System.Collections.Generic.List<SoldeMex.ServiceInfo> serviceConfig, int SystemsServiceUniqueID, string Qname)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_SET_CONFIG_PARAMETERS;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_SET_CONFIG_PARAMETERS.ToString();
                // Message body
                hashtable.Add("queueName", Qname);
                // The list reference is stored as it is, and this method makes no copy of it.
                // Whatever the list holds when the helper reads the table is what gets sent.
                hashtable.Add("objectInfo", serviceConfig);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                // Stored boxed as an int, so code that reads it back out of the Hashtable needs a
                // cast to int.
                hashtable.Add("systemsServiceID", SystemsServiceUniqueID);
                hashtable.Add("parentFunction", "SendServiceInitConfigMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                // The error text names the queue and the machine but not SystemsServiceUniqueID. A
                // logged failure therefore shows where the list was going, not which service it
                // was for.
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendServiceInitConfigMsg",
                ex.Message, Qname, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Acknowledges a configuration message. It sends the single ServiceInfo to the queue named
        /// in DirectorSrvcMSIQlName through the service-control path, with placeholders for the
        /// text and the service ID.
        /// </summary>
        public void SendACKServiceInitConfigMsg(SoldeMex.ServiceInfo serviceConfig, string DirectorSrvcMSIQlName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The number comes from
                // ServiceControlMessageType.SERVICE_CONTROL_SET_CONFIG_PARAMETERS, the same value
                // the request carries. The label on the next line comes from the separate
                // ServiceControlMessageACKType enum, so the label text is where this message
                // differs from the request.
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_SET_CONFIG_PARAMETERS;
                string messageLabel = ServiceControlMessageACKType.SERVICE_CONTROL_ACK_SET_CONFIG_PARAMETERS.ToString();
                // Message body
                hashtable.Add("queueName", DirectorSrvcMSIQlName);
                hashtable.Add("objectInfo", serviceConfig);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendACKServiceInitConfigMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                // Logs DirectorSrvcMSIQlName as the queue, the same value placed under queueName
                // above.
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendACKServiceInitConfigMsg",
                ex.Message, DirectorSrvcMSIQlName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Tells a service to start. It sends SERVICE_CONTROL_START with the service's own
        /// ServiceInfo to the control queue named inside that ServiceInfo, so the caller passes no
        /// separate queue name.
        /// </summary>
        public void SendServiceStartProcessingMsg(SoldeMex.ServiceInfo serviceConfig)
        {
            string ErrMessage = "";
            // Evaluated before the try, so a null serviceConfig throws NullReferenceException
            // straight to the caller instead of being logged. Only failures after this line reach
            // the catch.
            string QName = serviceConfig.ControlQName.ToString();
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_START;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_START.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The whole ServiceInfo is the payload, including the control queue name the
                // message is addressed to.
                hashtable.Add("objectInfo", serviceConfig);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendServiceStartProcessingMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendServiceStartProcessingMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_PROCESSOR_INFO to QName through SendMonitorStatsMessageTemplate, the only
        /// method here that uses that helper. The channel data goes under its own key instead of
        /// objectInfo.
        /// </summary>
        public void SendProcessorStatusMessage(SoldeMex.DCSChannelInfo ChanInfo, SoldeMex.ServiceInfo serviceInfo, string Info, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)MonitorStatsMessageType.SERVICE_PROCESSOR_INFO;
                string messageLabel = MonitorStatsMessageType.SERVICE_PROCESSOR_INFO.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // objectInfo carries the placeholder because this method puts its payload under
                // the extra channelInfo key below.
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                // channelInfo is an eighth key that no other method in this class adds; every
                // other method puts its payload under objectInfo. The table here therefore holds
                // eight entries instead of seven.
                hashtable.Add("channelInfo", ChanInfo);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendProcessorStatusMessage");
                // The monitor-statistics helper gets the full eight-key table, including the
                // placeholder objectInfo and infoString.
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendMonitorStatsMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendProcessorStatusMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends free text to QName as SERVICE_CONTROL_INFORMATION through the service-control
        /// path. Msg is the whole content, since objectInfo holds the placeholder.
        /// </summary>
        public void SendInfoMessage(string Msg, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_INFORMATION;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_INFORMATION.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                // The caller's text goes in unchanged; no length or null check is made before
                // sending.
                hashtable.Add("infoString", Msg);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendInfoMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendInfoMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_CONTROL_RESEND_CONFIG_PARAMETERS with the given ServiceInfo to QName
        /// through the service-control path. The payload is a single ServiceInfo, whereas
        /// SendServiceInitConfigMsg carries a list.
        /// </summary>
        public void SendRequestConfigParameters(SoldeMex.ServiceInfo serviceConfig, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_RESEND_CONFIG_PARAMETERS;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_RESEND_CONFIG_PARAMETERS.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The ServiceInfo reference is stored directly, as in the other methods that take
                // one.
                hashtable.Add("objectInfo", serviceConfig);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendRequestConfigParameters");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendRequestConfigParameters",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_CONTROL_START to QName with a list of DCSChannelInfo as payload.
        /// SendServiceStartProcessingMsg and SendChannelProcessingWorkerStartMsg use the same
        /// number and label, and SendACKServiceStartedMsg uses the same number. Among these, only
        /// the payload type, the destination and parentFunction differ.
        /// </summary>
        public void SendServiceStartedMsgToServiceManager(System.Collections.Generic.List<SoldeMex.DCSChannelInfo> ChanInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_START;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_START.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The list is passed as a single object under objectInfo; its entries are not
                // flattened into separate keys.
                hashtable.Add("objectInfo", ChanInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendServiceStartedMsgToServiceManager");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendServiceStartedMsgToServiceManager",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_CONTROL_STOP to QName with no payload: objectInfo and infoString both hold
        /// placeholders, so the type and label are the whole content. Apart from parentFunction,
        /// the table matches the one built by SendChannelProcessingWorkerStopMsg.
        /// </summary>
        public void SendServiceStopProcessingMsg(string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The number and label come from the same enum member, so a stop message is
                // recognizable by either field.
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_STOP;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_STOP.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendServiceStopProcessingMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendServiceStopProcessingMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }

        }

        /// <summary>
        /// Sends SERVICE_CONTROL_START with one DCSChannelInfo to QName. It goes through the
        /// service-control path, not the channel-processing path used by the recording, retasking
        /// and sync methods below.
        /// </summary>
        public void SendChannelProcessingWorkerStartMsg(SoldeMex.DCSChannelInfo channelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_START;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_START.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // A single channel object, where SendServiceStartedMsgToServiceManager sends a
                // list under the same key.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingWorkerStartMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingWorkerStartMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_CONTROL_STOP with placeholders for both payloads to QName. Only
        /// parentFunction and the method name in the error text separate it from
        /// SendServiceStopProcessingMsg.
        /// </summary>
        public void SendChannelProcessingWorkerStopMsg(string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_STOP;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_STOP.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingWorkerStopMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingWorkerStopMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_START_RECORD with the channel's DCSChannelInfo to QName through
        /// SendChannelProcessingMessageTemplate. The stop-recording, retasking, sync and
        /// support-process methods use the same helper.
        /// </summary>
        public void SendChannelProcessingWorkerStartRecordingMsg(SoldeMex.DCSChannelInfo channelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_START_RECORD;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_START_RECORD.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The channel object is the only payload; infoString holds the text placeholder.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingWorkerStartRecordingMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendChannelProcessingMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingWorkerStartRecordingMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_STOP_RECORD with the channel's DCSChannelInfo to QName. It has the
        /// same shape as the start-recording method and differs only in the enum member and
        /// parentFunction.
        /// </summary>
        public void SendChannelProcessingWorkerStopRecordingMsg(SoldeMex.DCSChannelInfo channelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The stop-recording value from ChannelProcessingMessageType supplies both the
                // number and the label.
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_STOP_RECORD;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_STOP_RECORD.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingWorkerStopRecordingMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendChannelProcessingMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingWorkerStopRecordingMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_RETASKING_RSTRMR_BITRATE with the channel's DCSChannelInfo to QName
        /// through the channel-processing path. The channel object is the only payload, so any new
        /// setting has to be carried inside that object.
        /// </summary>
        public void SendChannelProcessingRetaskingRstrmrBitrateMsg(SoldeMex.DCSChannelInfo channelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_RETASKING_RSTRMR_BITRATE;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_RETASKING_RSTRMR_BITRATE.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // No separate argument carries a bitrate; whatever values the message needs must
                // already be in channelInfo.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingRetaskingRstrmrBitrateMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendChannelProcessingMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingRetaskingRstrmrBitrateMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_SYNC_ON with the channel's DCSChannelInfo to QName. It is the only
        /// method sent through SendChannelProcessingMessageTemplate that passes caller text,
        /// putting InfoString in infoString next to the channel object.
        /// </summary>
        public void SendChannelProcessingSyncONMsg(SoldeMex.DCSChannelInfo channelInfo, string InfoString, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_SYNC_ON;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_SYNC_ON.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", channelInfo);
                // Unlike the other channel-processing senders, the text slot holds the caller's
                // string, not the placeholder.
                hashtable.Add("infoString", InfoString);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingSyncONMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendChannelProcessingMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingSyncONMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_SYNC_OFF with the channel's DCSChannelInfo to QName. Unlike the
        /// sync-on method it takes no text argument, so infoString carries the placeholder.
        /// </summary>
        public void SendChannelProcessingSyncOFFMsg(SoldeMex.DCSChannelInfo channelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_SYNC_OFF;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_SYNC_OFF.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingSyncOFFMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendChannelProcessingMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingSyncOFFMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_START_SUPPORT_PROCESS to QName through the channel-processing path.
        /// Its argument order puts the queue name first, unlike the other channel-processing
        /// senders, which take the channel first.
        /// </summary>
        public void SendChannelProcessingStartSupportProcMsg(string QName, object channelInfo)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_START_SUPPORT_PROCESS;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_START_SUPPORT_PROCESS.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // channelInfo is typed object, so any value, including null, is accepted and
                // passed on without a type check.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendChannelProcessingStartSupportProcMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendChannelProcessingMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendChannelProcessingStartSupportProcMsg",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends the acknowledgement for a start to the queue in DirectorSrvcMSIQlName, with the
        /// ServiceInfo as payload, through the service-control path.
        /// </summary>
        public void SendACKServiceStartedMsg(SoldeMex.ServiceInfo serviceConfig, string DirectorSrvcMSIQlName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The number is the plain SERVICE_CONTROL_START value. The label on the next line
                // comes from ServiceControlMessageACKType.SERVICE_CONTROL_ACK_START, so only the
                // label sets this message apart from a start command.
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_START;
                string messageLabel = ServiceControlMessageACKType.SERVICE_CONTROL_ACK_START.ToString();
                // Message body
                hashtable.Add("queueName", DirectorSrvcMSIQlName);
                hashtable.Add("objectInfo", serviceConfig);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendACKServiceStartedMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendACKServiceStartedMsg",
                ex.Message, DirectorSrvcMSIQlName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends GUI_COMMAND_START_RECORDING with the channel's DCSChannelInfo to the queue in
        /// DirectorGUIInputQName through SendGUICommandMessageTemplate. The other GUI command
        /// senders below use the same helper.
        /// </summary>
        public void SendGUICommandStartRecordMsg(SoldeMex.DCSChannelInfo channelInfo, string DirectorGUIInputQName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)GUICommandMessageType.GUI_COMMAND_START_RECORDING;
                string messageLabel = GUICommandMessageType.GUI_COMMAND_START_RECORDING.ToString();
                // Message body
                hashtable.Add("queueName", DirectorGUIInputQName);
                // The channel object is the only payload; infoString holds the placeholder.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendGUICommandStartRecordMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGUICommandMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                // The queue logged is DirectorGUIInputQName, the same value used for queueName
                // above.
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendGUICommandStartRecordMsg", ex.Message, DirectorGUIInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends GUI_COMMAND_SOURCE_UDP_CHANGED with the channel's DCSChannelInfo to the queue in
        /// DirectorGUIInputQName. The changed source details can only travel inside channelInfo,
        /// since there is no text argument.
        /// </summary>
        public void SendGUICommandSourceUDPChangedMsg(SoldeMex.DCSChannelInfo channelInfo, string DirectorGUIInputQName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)GUICommandMessageType.GUI_COMMAND_SOURCE_UDP_CHANGED;
                string messageLabel = GUICommandMessageType.GUI_COMMAND_SOURCE_UDP_CHANGED.ToString();
                // Message body
                hashtable.Add("queueName", DirectorGUIInputQName);
                // Stored by reference, like every other payload in this class.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendGUICommandSourceUDPChangedMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGUICommandMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendGUICommandSourceUDPChangedMsg", ex.Message, DirectorGUIInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends GUI_COMMAND_RESTREAMER_BITRATE_CHANGED with the channel's DCSChannelInfo to the
        /// queue in DirectorGUIInputQName through the GUI command path. It has the same shape as
        /// the other GUI commands that carry no session ID.
        /// </summary>
        public void SendGUICommandRestreamerBitrateChangedMsg(SoldeMex.DCSChannelInfo channelInfo, string DirectorGUIInputQName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The number and label both come from the bitrate-changed member of
                // GUICommandMessageType.
                int messageType = (int)GUICommandMessageType.GUI_COMMAND_RESTREAMER_BITRATE_CHANGED;
                string messageLabel = GUICommandMessageType.GUI_COMMAND_RESTREAMER_BITRATE_CHANGED.ToString();
                // Message body
                hashtable.Add("queueName", DirectorGUIInputQName);
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendGUICommandRestreamerBitrateChangedMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGUICommandMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendGUICommandRestreamerBitrateChangedMsg", ex.Message, DirectorGUIInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends GUI_COMMAND_STOP_RECORDING with the channel's DCSChannelInfo to the queue in
        /// DirectorGUIInputQName. It is the GUI counterpart of SendGUICommandStartRecordMsg and
        /// differs only in the enum member and parentFunction.
        /// </summary>
        public void SendGUICommandStopRecordMsg(SoldeMex.DCSChannelInfo channelInfo, string DirectorGUIInputQName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The stop-recording value from GUICommandMessageType supplies both fields.
                int messageType = (int)GUICommandMessageType.GUI_COMMAND_STOP_RECORDING;
                string messageLabel = GUICommandMessageType.GUI_COMMAND_STOP_RECORDING.ToString();
                // Message body
                hashtable.Add("queueName", DirectorGUIInputQName);
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendGUICommandStopRecordMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGUICommandMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendGUICommandStopRecordMsg", ex.Message, DirectorGUIInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends GUI_COMMAND_REPLAY_RECORDING with the channel's DCSChannelInfo to the queue passed
        /// as WebInputQName, not a director queue. The session ID travels as the text payload.
        /// </summary>
        public void SendGUICommandReplayRecordingMsg(SoldeMex.DCSChannelInfo channelInfo, string WebInputQName, string sessionID)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)GUICommandMessageType.GUI_COMMAND_REPLAY_RECORDING;
                string messageLabel = GUICommandMessageType.GUI_COMMAND_REPLAY_RECORDING.ToString();
                // Message body
                hashtable.Add("queueName", WebInputQName);
                hashtable.Add("objectInfo", channelInfo);
                // sessionID takes the infoString slot, so this message carries both a channel
                // object and a session string.
                hashtable.Add("infoString", sessionID);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendGUICommandReplayRecordingMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGUICommandMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendGUICommandReplayRecordingMsg", ex.Message, WebInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends GUI_COMMAND_RESYNC_RECORDING with the channel's DCSChannelInfo and a session ID to
        /// the queue in DirectorGUIInputQName. Its layout matches the replay message apart from the
        /// destination and the enum member.
        /// </summary>
        public void SendGUICommandResyncRecordingMsg(SoldeMex.DCSChannelInfo channelInfo, string DirectorGUIInputQName, string sessionID)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)GUICommandMessageType.GUI_COMMAND_RESYNC_RECORDING;
                string messageLabel = GUICommandMessageType.GUI_COMMAND_RESYNC_RECORDING.ToString();
                // Message body
                hashtable.Add("queueName", DirectorGUIInputQName);
                hashtable.Add("objectInfo", channelInfo);
                // The session ID goes under infoString, the same slot the replay message uses.
                hashtable.Add("infoString", sessionID);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendGUICommandResyncRecordingMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGUICommandMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendGUICommandResyncRecordingMsg", ex.Message, DirectorGUIInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_CONTROL_PROCESS_IS_RUNNING to HSInputQName with placeholders for both
        /// payloads, so the message says only that the sender is running. Each call builds a new
        /// table and helper, and each failed call writes its own event-log entry.
        /// </summary>
        public void SendIamAliveMessage(string HSInputQName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The number and label both come from the process-is-running member of
                // ServiceControlMessageType.
                int messageType = (int)ServiceControlMessageType.SERVICE_CONTROL_PROCESS_IS_RUNNING;
                string messageLabel = ServiceControlMessageType.SERVICE_CONTROL_PROCESS_IS_RUNNING.ToString();
                // Message body
                hashtable.Add("queueName", HSInputQName);
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendIamAliveMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendIamAliveMessage",
                ex.Message, HSInputQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends DB_IU_ASSET_INGEST_CHUNK_FINISHED_RECORD to QName through the database-access
        /// path, with the chunk data as an untyped object payload.
        /// </summary>
        public void SendUpdateDBWithChunkFinishedRecordingMessage(string QName, object rawChunkInfo)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_ASSET_INGEST_CHUNK_FINISHED_RECORD;
                string messageLabel = DBAccessInfoUpdateMessageType.DB_IU_ASSET_INGEST_CHUNK_FINISHED_RECORD.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // rawChunkInfo is typed object, so its shape is not checked here and a null is
                // passed on as is.
                hashtable.Add("objectInfo", rawChunkInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendUpdateDBWithChunkFinishedRecordingMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendUpdateDBWithChunkFinishedRecordingMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends DB_IU_ASSET_INGEST_ADD_RECORDING_ASSET to QName through the database-access path.
        /// The payload is the caller's untyped object.
        /// </summary>
        public void SendUpdateDBWithNewRecordingAssetMessage(string QName, object rawChunkInfo)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_ASSET_INGEST_ADD_RECORDING_ASSET;
                string messageLabel = DBAccessInfoUpdateMessageType.DB_IU_ASSET_INGEST_ADD_RECORDING_ASSET.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The payload goes under objectInfo unchanged; no type check is made on it.
                hashtable.Add("objectInfo", rawChunkInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendUpdateDBWithNewRecordingAssetMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendUpdateDBWithNewRecordingAssetMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends DB_IU_RAW_ASSET_INGEST_ADD_RECORDING_ASSET to QName through the database-access
        /// path, with the caller's untyped object as payload.
        /// </summary>
        public void SendUpdateDBWithNewRawRecordingAssetMessage(string QName, object rawChunkInfo)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The type number and the label both come from the raw-asset member, which sets
                // this message apart from the non-raw asset message above.
                int messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_RAW_ASSET_INGEST_ADD_RECORDING_ASSET;
                string messageLabel = DBAccessInfoUpdateMessageType.DB_IU_RAW_ASSET_INGEST_ADD_RECORDING_ASSET.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", rawChunkInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendUpdateDBWithNewRecordingAssetMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendUpdateDBWithNewRecordingAssetMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends PRDCT_GNRTR_CREATE_JPG_FROM_CHUNK to QName through
        /// SendPrdctGnrtrCmdCntrlMessageTemplate. The other two product-generator senders below use
        /// the same helper.
        /// </summary>
        public void SendCreateImageFromChunkMessage(string QName, object channelInfo)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)PrdctGnrtrCmdCntrlMessageType.PRDCT_GNRTR_CREATE_JPG_FROM_CHUNK;
                string messageLabel = PrdctGnrtrCmdCntrlMessageType.PRDCT_GNRTR_CREATE_JPG_FROM_CHUNK.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // channelInfo is typed object here, so any payload is accepted.
                hashtable.Add("objectInfo", channelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendCreateImageFromChunkMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendPrdctGnrtrCmdCntrlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendCreateImageFromChunkMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends PRDCT_GNRTR_CREATE_JPG_FROM_PRODUCT with a ProductInfo to QName through the
        /// product-generator path.
        /// </summary>
        public void SendCreateImageFromProductMessage(string QName, SoldeMex.ProductInfo productItem)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)PrdctGnrtrCmdCntrlMessageType.PRDCT_GNRTR_CREATE_JPG_FROM_PRODUCT;
                string messageLabel = PrdctGnrtrCmdCntrlMessageType.PRDCT_GNRTR_CREATE_JPG_FROM_PRODUCT.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // A typed ProductInfo, where the chunk variant above takes an untyped object.
                hashtable.Add("objectInfo", productItem);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendCreateImageFromProductMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendPrdctGnrtrCmdCntrlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendCreateImageFromProductMessage",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends PRDCT_GNRTR_CREATE_CLIP with a ProductInfo to QName through the product-generator
        /// path, with placeholders for the text and the service ID.
        /// </summary>
        public void SendNewProductItemToProductGenerator(string QName, SoldeMex.ProductInfo listItem)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)PrdctGnrtrCmdCntrlMessageType.PRDCT_GNRTR_CREATE_CLIP;
                string messageLabel = PrdctGnrtrCmdCntrlMessageType.PRDCT_GNRTR_CREATE_CLIP.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The ProductInfo reference is stored directly as the payload.
                hashtable.Add("objectInfo", listItem);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendNewProductItemToProductGenerator");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendPrdctGnrtrCmdCntrlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendNewProductItemToProductGenerator",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Reports the result of a product-generation job to QName through the database-access
        /// path. The status flag chooses between two DBAccessInfoUpdateMessageType members, and the
        /// ProductInfo is sent as the payload in both cases.
        /// </summary>
        public void UpdateProductsGenerationStatus(string QName, SoldeMex.ProductInfo productItem, bool status)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            // Declared outside the try with default values; both branches below overwrite them, so
            // the defaults never reach the table.
            int messageType = 0;
            string messageLabel = "";

            try
            {
                // Example: status true gives the number and name of
                // DB_IU_PRDCT_GNRTR_STATUS_SUCCESS, and status false gives
                // DB_IU_PRDCT_GNRTR_STATUS_FAILED. The number and the label always come from the
                // same member.
                if (status)
                {
                    messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_PRDCT_GNRTR_STATUS_SUCCESS;
                    messageLabel = DBAccessInfoUpdateMessageType.DB_IU_PRDCT_GNRTR_STATUS_SUCCESS.ToString();
                }
                else
                {
                    messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_PRDCT_GNRTR_STATUS_FAILED;
                    messageLabel = DBAccessInfoUpdateMessageType.DB_IU_PRDCT_GNRTR_STATUS_FAILED.ToString();
                }

                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", productItem);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "UpdateProductsGenerationStatus");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "UpdateProductsGenerationStatus",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends DB_IR_DIRECTOR_GET_DCS_INFO to QName with placeholders for both payloads. It is
        /// the only method here that uses DBAccessInfoRequestMessageType, but it goes through the
        /// same SendDBA_InfoMessageTemplate helper as the update messages.
        /// </summary>
        public void RequestCurrentDCIStatefromDB(string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The request type comes from the request enum, so its number is drawn from a
                // different set of values than the update messages sent through the same helper.
                int messageType = (int)DBAccessInfoRequestMessageType.DB_IR_DIRECTOR_GET_DCS_INFO;
                string messageLabel = DBAccessInfoRequestMessageType.DB_IR_DIRECTOR_GET_DCS_INFO.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "RequestCurrentDCIStatefromDB");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "RequestCurrentDCIStatefromDB",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends CHAN_PROCESS_TELEMETRY_FROM_FILE to QName with Data as the text payload. It uses
        /// SendGenericServiceCommanddMessage, which no other method here calls, not the
        /// channel-processing helper.
        /// </summary>
        public void SendPartialCCTelemetryData(string QName, string Data)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ChannelProcessingMessageType.CHAN_PROCESS_TELEMETRY_FROM_FILE;
                string messageLabel = ChannelProcessingMessageType.CHAN_PROCESS_TELEMETRY_FROM_FILE.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", OBJECT_PARAMETER_VALUE_NOT_USED);
                // The text payload is the caller's Data string, passed in whole; objectInfo holds
                // the placeholder.
                hashtable.Add("infoString", Data);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendPartialCCTelemetryData");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendGenericServiceCommanddMessage(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendPartialCCTelemetryData",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends DIRECTOR_COMMAND_PROCESS_TRANSCODE_JOB with an untyped job object to the queue in
        /// DirectorSrvcCMDQName. It goes through the service-control path even though its type
        /// comes from DirectorCommandType.
        /// </summary>
        public void SendDirectorCommandProcessTranscodeJobMsg(object ChannelInfo, string DirectorSrvcCMDQName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)DirectorCommandType.DIRECTOR_COMMAND_PROCESS_TRANSCODE_JOB;
                string messageLabel = DirectorCommandType.DIRECTOR_COMMAND_PROCESS_TRANSCODE_JOB.ToString();
                // Message body
                hashtable.Add("queueName", DirectorSrvcCMDQName);
                // ChannelInfo is typed object, so any job description, or null, passes through
                // unchecked.
                hashtable.Add("objectInfo", ChannelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendDirectorCommandProcessTranscodeJobMsg");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendDirectorCommandProcessTranscodeJobMsg",
                ex.Message, DirectorSrvcCMDQName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends SERVICE_CONTROL_RESOURCES_INFO with a ServiceInfo and a CPU figure to QName
        /// through the service-control path. Both the number and the label come from
        /// ServiceControlMessageACKType.
        /// </summary>
        public void SendDirectorServiceResourcesMonitoringInfo(SoldeMex.ServiceInfo serviceInfo, string QName, string AverageCPU)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)ServiceControlMessageACKType.SERVICE_CONTROL_RESOURCES_INFO;
                string messageLabel = ServiceControlMessageACKType.SERVICE_CONTROL_RESOURCES_INFO.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                hashtable.Add("objectInfo", serviceInfo);
                // AverageCPU is already a string, so any formatting of the figure is done by the
                // caller before this call.
                hashtable.Add("infoString", AverageCPU);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendDirectorServiceResourcesMonitoringInfo");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendDirectorServiceResourcesMonitoringInfo",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends TRNSCDR_PROCESS_ASSET_INGEST_JOB with an untyped job object to QName. It goes
        /// through the service-control path even though its type comes from TrnscoderMessageType.
        /// </summary>
        public void SendTranscoderProcessAIJob(object ChannelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)TrnscoderMessageType.TRNSCDR_PROCESS_ASSET_INGEST_JOB;
                string messageLabel = TrnscoderMessageType.TRNSCDR_PROCESS_ASSET_INGEST_JOB.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The job object is stored as is; no type check is made on it.
                hashtable.Add("objectInfo", ChannelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendTranscoderProcessAIJob");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendTranscoderProcessAIJob",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends TRNSCDR_REPROCESS_AI_JOB_FFMPEG_WMV1 with a RawFileInfo to QName through the
        /// service-control path. It shares that path with the other transcoder message above.
        /// </summary>
        public void SendReprocessAIJobFFMPEGCodecWMV1Message(SoldeMex.RawFileInfo ChannelInfo, string QName)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                int messageType = (int)TrnscoderMessageType.TRNSCDR_REPROCESS_AI_JOB_FFMPEG_WMV1;
                string messageLabel = TrnscoderMessageType.TRNSCDR_REPROCESS_AI_JOB_FFMPEG_WMV1.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // The parameter is typed RawFileInfo even though it is named ChannelInfo; it is
                // stored as the payload unchanged.
                hashtable.Add("objectInfo", ChannelInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendReprocessAIJobFFMPEGCodecWMV1Message");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendServiceControlMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendReprocessAIJobFFMPEGCodecWMV1Message",
                ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }

        /// <summary>
        /// Sends DB_IU_TRNSCDR_WMV_CREATED with an untyped job object to QName through the
        /// database-access path, with placeholders for the text and the service ID.
        /// </summary>
        public void SendUpdateDBWithChunksWMVCreatedMessage(string QName, object JobInfo)
        {
            string ErrMessage = "";
            string MachineName = System.Environment.MachineName;
            Hashtable hashtable = new Hashtable();
            try
            {
                // The number and label both come from the WMV-created member of
                // DBAccessInfoUpdateMessageType.
                int messageType = (int)DBAccessInfoUpdateMessageType.DB_IU_TRNSCDR_WMV_CREATED;
                string messageLabel = DBAccessInfoUpdateMessageType.DB_IU_TRNSCDR_WMV_CREATED.ToString();
                // Message body
                hashtable.Add("queueName", QName);
                // JobInfo is typed object and passes through unchecked, like the other database
                // update payloads.
                hashtable.Add("objectInfo", JobInfo);
                hashtable.Add("infoString", TEXT_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("messageType", messageType);
                hashtable.Add("messageLabel", messageLabel);
                hashtable.Add("systemsServiceID", INTEGER_PARAMETER_VALUE_NOT_USED);
                hashtable.Add("parentFunction", "SendUpdateDBWithChunkFinishedRecordingMessage");
                MSMQHelper msmqHelper = new MSMQHelper();
                // Send a formatted message to a specific private QName
                msmqHelper.SendDBA_InfoMessageTemplate(hashtable);
            }
            catch (System.Exception ex)
            {
                ErrMessage = string.Format("'{0}-{1}', Error: '{2}', Private Queue: '{3}' on '{4}' computer.", EVENTLOG_SOURCE, "SendUpdateDBWithChunkFinishedRecordingMessage",
                 ex.Message, QName, MachineName);
                SoldeMex.EventLoggerHelper.LogEventError(EVENTLOG_SOURCE, ErrMessage);
            }
        }
    }
}
