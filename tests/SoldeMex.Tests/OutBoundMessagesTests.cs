/*
 * Sends each kind of outbound message through OutBoundMessages and checks every message's label,
 * the MessageType number in its body, and the payload fields that must survive serialization. Six
 * groups are covered, each by its body class: service control, channel processing, GUI commands,
 * database access, product generator, and processor status. A last test sends a payload that
 * cannot be serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Messaging;
using Xunit;

namespace SoldeMex.Tests
{
    /// <summary>
    /// Each job sends its messages to a queue of its own, then reads them back in order.
    /// </summary>
    public class OutBoundMessagesTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so this sender is not shared
        /// between tests.
        /// </summary>
        private readonly OutBoundMessages _outbound = new OutBoundMessages();

        /// <summary>
        /// Labels are compared first, then MessageType, each as a whole sequence, so a missing,
        /// extra or reordered message fails. The typeOf function casts a body to its group's
        /// message class.
        /// </summary>
        private static void AssertTypesAndLabels(List<Message> messages, Func<object, int> typeOf, params (int Type, string Label)[] expected)
        {
            Assert.Equal(expected.Select(e => e.Label), messages.Select(m => m.Label));
            Assert.Equal(expected.Select(e => e.Type), messages.Select(m => typeOf(m.Body)));
        }

        [Fact]
        public void ServiceControlMessagesReachTheQueue()
        {
            string queue = TestQueues.Create("ServiceControl");
            ServiceInfo service = new ServiceInfo();
            service.ServiceID = 3;
            // The service's control queue is the test queue. That is how
            // SendServiceStartProcessingMsg, which takes no queue argument, still lands its
            // message here.
            service.ControlQName = queue;
            // The fourth argument is expected back as Attribute, which shows that a parameter
            // nested inside the ServiceInfo survives serialization.
            service.ParamInfo1 = new LookupTable("Channels", "2", "F1", "BaseISCI");
            RawFileInfo rawFile = new RawFileInfo();
            rawFile.RawISCI = "Show_Pilot_007";
            TranscoderJobInfo job = new TranscoderJobInfo();
            job.MediaItemPathName = @"D:\rec\Show_Pilot_007.wmv";
            DCSChannelInfo channel = TestQueues.Channel(1, "Show_Pilot");

            // The 7 is carried as SystemsServiceID on the first body. The ACK sent next carries 0.
            _outbound.SendServiceInitConfigMsg(new List<ServiceInfo> { service }, 7, queue);
            _outbound.SendACKServiceInitConfigMsg(service, queue);
            _outbound.SendServiceStartProcessingMsg(service);
            _outbound.SendServiceStopProcessingMsg(queue);
            _outbound.SendServiceStartedMsgToServiceManager(new List<DCSChannelInfo> { channel }, queue);
            _outbound.SendACKServiceStartedMsg(service, queue);
            _outbound.SendChannelProcessingWorkerStartMsg(channel, queue);
            _outbound.SendChannelProcessingWorkerStopMsg(queue);
            _outbound.SendInfoMessage("disk low", queue);
            _outbound.SendRequestConfigParameters(service, queue);
            _outbound.SendIamAliveMessage(queue);
            _outbound.SendDirectorCommandProcessTranscodeJobMsg(job, queue);
            _outbound.SendDirectorServiceResourcesMonitoringInfo(service, queue, "42.5");
            _outbound.SendTranscoderProcessAIJob(job, queue);
            _outbound.SendReprocessAIJobFFMPEGCodecWMV1Message(rawFile, queue);

            List<Message> messages = TestQueues.ReadAll(queue);
            // MessageType numbers repeat across labels. Type 0 serves start, ACK start, worker
            // start, the transcode job and the asset-ingest job, so only the label tells those
            // apart.
            AssertTypesAndLabels(messages, body => ((ServiceControlMessage)body).MessageType,
                (2, "SERVICE_CONTROL_SET_CONFIG_PARAMETERS"),
                (2, "SERVICE_CONTROL_ACK_SET_CONFIG_PARAMETERS"),
                (0, "SERVICE_CONTROL_START"),
                (1, "SERVICE_CONTROL_STOP"),
                (0, "SERVICE_CONTROL_START"),
                (0, "SERVICE_CONTROL_ACK_START"),
                (0, "SERVICE_CONTROL_START"),
                (1, "SERVICE_CONTROL_STOP"),
                (5, "SERVICE_CONTROL_INFORMATION"),
                (4, "SERVICE_CONTROL_RESEND_CONFIG_PARAMETERS"),
                (3, "SERVICE_CONTROL_PROCESS_IS_RUNNING"),
                (0, "DIRECTOR_COMMAND_PROCESS_TRANSCODE_JOB"),
                (3, "SERVICE_CONTROL_RESOURCES_INFO"),
                (0, "TRNSCDR_PROCESS_ASSET_INGEST_JOB"),
                (1, "TRNSCDR_REPROCESS_AI_JOB_FFMPEG_WMV1"));
            // The indexes follow send order: 0 is config, 4 is service started, 8 is info, 12 is
            // resources, 13 is the ingest job, and 14 is the reprocess request.
            List<ServiceControlMessage> bodies = messages.Select(m => (ServiceControlMessage)m.Body).ToList();
            ServiceInfo configured = ((List<ServiceInfo>)bodies[0].ObjectInfo)[0];
            Assert.Equal(7, bodies[0].SystemsServiceID);
            Assert.Equal(3, configured.ServiceID);
            Assert.Equal("BaseISCI", ((LookupTable)configured.ParamInfo1).Attribute);
            Assert.Equal(0, bodies[1].SystemsServiceID);
            Assert.Equal("Show_Pilot", ((List<DCSChannelInfo>)bodies[4].ObjectInfo)[0].BaseISCI);
            // Free text travels in InfoString. The resources figure goes in as the string "42.5"
            // and is compared as that string.
            Assert.Equal("disk low", bodies[8].InfoString);
            Assert.Equal("42.5", bodies[12].InfoString);
            Assert.Equal(job.MediaItemPathName, ((TranscoderJobInfo)bodies[13].ObjectInfo).MediaItemPathName);
            Assert.Equal("Show_Pilot_007", ((RawFileInfo)bodies[14].ObjectInfo).RawISCI);
        }

        [Fact]
        public void ChannelProcessingMessagesReachTheQueue()
        {
            string queue = TestQueues.Create("ChannelProcessing");
            DCSChannelInfo channel = TestQueues.Channel(4, "Show_Pilot");
            channel.RestreamerBitrate = "2500";
            ChanProcTaskingInfo tasking = new ChanProcTaskingInfo();
            tasking.ChannelsProcessing = new List<DCSChannelInfo> { channel };

            _outbound.SendChannelProcessingWorkerStartRecordingMsg(channel, queue);
            _outbound.SendChannelProcessingWorkerStopRecordingMsg(channel, queue);
            _outbound.SendChannelProcessingSyncONMsg(channel, "sync from 00:01:00:00", queue);
            _outbound.SendChannelProcessingSyncOFFMsg(channel, queue);
            // Retasking is sent before start-support, so type 6 comes fifth and type 4 sixth. The
            // expected list follows send order, not type order.
            _outbound.SendChannelProcessingRetaskingRstrmrBitrateMsg(channel, queue);
            _outbound.SendChannelProcessingStartSupportProcMsg(queue, tasking);
            // The telemetry string passes through unchanged as InfoString on the last body.
            _outbound.SendPartialCCTelemetryData(queue, "VT12345600Ta+3012000");

            List<Message> messages = TestQueues.ReadAll(queue);
            AssertTypesAndLabels(messages, body => ((ChannelProcessingMessage)body).MessageType,
                (0, "CHAN_PROCESS_START_RECORD"),
                (1, "CHAN_PROCESS_STOP_RECORD"),
                (2, "CHAN_PROCESS_SYNC_ON"),
                (3, "CHAN_PROCESS_SYNC_OFF"),
                (6, "CHAN_PROCESS_RETASKING_RSTRMR_BITRATE"),
                (4, "CHAN_PROCESS_START_SUPPORT_PROCESS"),
                (5, "CHAN_PROCESS_TELEMETRY_FROM_FILE"));
            List<ChannelProcessingMessage> bodies = messages.Select(m => (ChannelProcessingMessage)m.Body).ToList();
            Assert.Equal(4, ((DCSChannelInfo)bodies[0].ObjectInfo).ChannelNumber);
            Assert.Equal("sync from 00:01:00:00", bodies[2].InfoString);
            Assert.Equal("2500", ((DCSChannelInfo)bodies[4].ObjectInfo).RestreamerBitrate);
            Assert.Equal("Show_Pilot", ((ChanProcTaskingInfo)bodies[5].ObjectInfo).ChannelsProcessing[0].BaseISCI);
            Assert.Equal("VT12345600Ta+3012000", bodies[6].InfoString);
        }

        [Fact]
        public void GUICommandsReachTheQueue()
        {
            string queue = TestQueues.Create("GUICommands");
            DCSChannelInfo channel = TestQueues.Channel(0, "Show_Pilot");
            channel.SourceIP_Port = "239.0.0.1:5000";
            StreamInfo stream = new StreamInfo();
            ElementaryStreamInfo video = new ElementaryStreamInfo();
            video.ElementaryStreamCodec = "H264";
            // The stream details nest two objects deep inside the channel. The check at the end
            // shows the whole graph survives serialization.
            stream.ElementaryStreamInfo = video;
            channel.StreamDetails = stream;

            _outbound.SendGUICommandStartRecordMsg(channel, queue);
            _outbound.SendGUICommandStopRecordMsg(channel, queue);
            // Replay and resync carry their session id in InfoString, at bodies 2 and 3.
            _outbound.SendGUICommandReplayRecordingMsg(channel, queue, "session-1");
            _outbound.SendGUICommandResyncRecordingMsg(channel, queue, "session-2");
            _outbound.SendGUICommandSourceUDPChangedMsg(channel, queue);
            _outbound.SendGUICommandRestreamerBitrateChangedMsg(channel, queue);

            List<Message> messages = TestQueues.ReadAll(queue);
            AssertTypesAndLabels(messages, body => ((GUICommandMessage)body).MessageType,
                (0, "GUI_COMMAND_START_RECORDING"),
                (1, "GUI_COMMAND_STOP_RECORDING"),
                (2, "GUI_COMMAND_REPLAY_RECORDING"),
                (3, "GUI_COMMAND_RESYNC_RECORDING"),
                (4, "GUI_COMMAND_SOURCE_UDP_CHANGED"),
                (5, "GUI_COMMAND_RESTREAMER_BITRATE_CHANGED"));
            List<GUICommandMessage> bodies = messages.Select(m => (GUICommandMessage)m.Body).ToList();
            Assert.Equal("session-1", bodies[2].InfoString);
            Assert.Equal("session-2", bodies[3].InfoString);
            DCSChannelInfo changed = (DCSChannelInfo)bodies[4].ObjectInfo;
            Assert.Equal("239.0.0.1:5000", changed.SourceIP_Port);
            Assert.Equal("H264", ((ElementaryStreamInfo)((StreamInfo)changed.StreamDetails).ElementaryStreamInfo).ElementaryStreamCodec);
        }

        [Fact]
        public void DatabaseAccessMessagesReachTheQueue()
        {
            string queue = TestQueues.Create("DatabaseAccess");
            RawFileInfo rawFile = new RawFileInfo();
            rawFile.RawISCI = "Show_Pilot_007";
            ProductInfo product = new ProductInfo();
            product.FrmtFileName = "clip.mp4";
            TranscoderJobInfo job = new TranscoderJobInfo();
            job.MediaItemPathName = @"D:\rec\Show_Pilot_007.wmv";

            _outbound.SendTelemetryDataToDBAccessMsg(queue, TestQueues.Channel(2, "Show_Pilot"), "VT12345600");
            _outbound.SendUpdateDBWithChunkFinishedRecordingMessage(queue, rawFile);
            _outbound.SendUpdateDBWithNewRecordingAssetMessage(queue, rawFile);
            _outbound.SendUpdateDBWithNewRawRecordingAssetMessage(queue, rawFile);
            // The bool picks the message: true gives the SUCCESS label with type 0, and false the
            // FAILED label with type 1.
            _outbound.UpdateProductsGenerationStatus(queue, product, true);
            _outbound.UpdateProductsGenerationStatus(queue, product, false);
            // This request shares type 1 with the failed status, so only the labels tell the two
            // apart.
            _outbound.RequestCurrentDCIStatefromDB(queue);
            _outbound.SendUpdateDBWithChunksWMVCreatedMessage(queue, job);

            List<Message> messages = TestQueues.ReadAll(queue);
            AssertTypesAndLabels(messages, body => ((DBA_InfoMessage)body).MessageType,
                (11, "DB_IU_TELEMETRY_DATA"),
                (2, "DB_IU_ASSET_INGEST_CHUNK_FINISHED_RECORD"),
                (5, "DB_IU_ASSET_INGEST_ADD_RECORDING_ASSET"),
                (6, "DB_IU_RAW_ASSET_INGEST_ADD_RECORDING_ASSET"),
                (0, "DB_IU_PRDCT_GNRTR_STATUS_SUCCESS"),
                (1, "DB_IU_PRDCT_GNRTR_STATUS_FAILED"),
                (1, "DB_IR_DIRECTOR_GET_DCS_INFO"),
                (7, "DB_IU_TRNSCDR_WMV_CREATED"));
            List<DBA_InfoMessage> bodies = messages.Select(m => (DBA_InfoMessage)m.Body).ToList();
            Assert.Equal("VT12345600", bodies[0].InfoString);
            Assert.Equal(2, ((DCSChannelInfo)bodies[0].ObjectInfo).ChannelNumber);
            Assert.Equal("Show_Pilot_007", ((RawFileInfo)bodies[3].ObjectInfo).RawISCI);
            // Body 5 is the failed-status message, and it still carries the product.
            Assert.Equal("clip.mp4", ((ProductInfo)bodies[5].ObjectInfo).FrmtFileName);
            Assert.Equal(job.MediaItemPathName, ((TranscoderJobInfo)bodies[7].ObjectInfo).MediaItemPathName);
        }

        [Fact]
        public void ProductGeneratorCommandsReachTheQueue()
        {
            string queue = TestQueues.Create("ProductGenerator");
            DCIChannelInfo chunkChannel = new DCIChannelInfo();
            chunkChannel.ChannelNumber = 5;
            chunkChannel.ScheduledStartCR = "2026-12-13 10:00:00";
            // The end time, given here as text, is expected back as the DateTime RecordEndTime at
            // 11:00 on the same day.
            chunkChannel.ScheduledEndCR = "2026-12-13 11:00:00";
            ProductInfo product = new ProductInfo();
            product.FrmtFileName = "clip.mp4";

            _outbound.SendCreateImageFromChunkMessage(queue, chunkChannel);
            _outbound.SendCreateImageFromProductMessage(queue, product);
            _outbound.SendNewProductItemToProductGenerator(queue, product);

            List<Message> messages = TestQueues.ReadAll(queue);
            AssertTypesAndLabels(messages, body => ((PrdctGnrtrCmdCntrlMessage)body).MessageType,
                (0, "PRDCT_GNRTR_CREATE_JPG_FROM_CHUNK"),
                (1, "PRDCT_GNRTR_CREATE_JPG_FROM_PRODUCT"),
                (2, "PRDCT_GNRTR_CREATE_CLIP"));
            Assert.Equal(5, ((DCIChannelInfo)((PrdctGnrtrCmdCntrlMessage)messages[0].Body).ObjectInfo).ChannelNumber);
            Assert.Equal(new DateTime(2026, 12, 13, 11, 0, 0), ((DCIChannelInfo)((PrdctGnrtrCmdCntrlMessage)messages[0].Body).ObjectInfo).RecordEndTime);
            Assert.Equal("clip.mp4", ((ProductInfo)((PrdctGnrtrCmdCntrlMessage)messages[2].Body).ObjectInfo).FrmtFileName);
        }

        [Fact]
        public void ProcessorStatusCarriesItsChannel()
        {
            string queue = TestQueues.Create("MonitorStats");

            // The channel travels in ChannelInfo, not in ObjectInfo as in the other groups. The
            // ServiceInfo and the busy text are not checked.
            _outbound.SendProcessorStatusMessage(TestQueues.Channel(6, "Show_Pilot"), new ServiceInfo(), "busy", queue);

            List<Message> messages = TestQueues.ReadAll(queue);
            AssertTypesAndLabels(messages, body => ((MonitorStatsMessage)body).MessageType, (0, "SERVICE_PROCESSOR_INFO"));
            Assert.Equal(6, ((DCSChannelInfo)((MonitorStatsMessage)messages[0].Body).ChannelInfo).ChannelNumber);
        }

        [Fact]
        public void PayloadThatCannotBeSerializedSendsNothing()
        {
            string queue = TestQueues.Create("Unserializable");

            // An ErrorHandler is passed where a tasking record would go. Its body fails to
            // serialize, so the send logs the failure and returns, and nothing is queued.
            _outbound.SendChannelProcessingStartSupportProcMsg(queue, new ErrorHandler());

            Assert.Empty(TestQueues.ReadAll(queue));
            // The log line is found by the queue path and must name the template method the send
            // went through.
            Assert.Contains("SendChannelProcessingMessageTemplate", LogCapture.Find(queue));
        }
    }
}
