/*
 * Collects message queue paths in static string fields, grouped by component: director, telemetry
 * processing, raw stream capture, transcode capture with a jobs queue, restream, product
 * generation, database access and a WCF web service. Each value uses the System.Messaging path
 * form: a dot for the local computer, PRIVATE$ for a private queue, then the queue name. Most
 * groups have COMMAND, CONTROL, MS and HS queues. Because the fields are writable statics, a value
 * assigned at runtime is what every later reader in the process gets.
 */
using System.Messaging;

namespace SoldeMex
{
    /// <summary>
    /// This class holdes all of the Qnames for all of the messages queues used by the system.
    /// </summary>
    public class QNames
    {
        //Director message queues.
        public static string DIRECTOR_COMMAND_IQ = @".\PRIVATE$\DCS_Director_Command_IQ"; 
        /// <summary>
        /// The @ prefix keeps each backslash literal, so the path holds exactly one backslash
        /// between the dot, PRIVATE$ and the name.
        /// </summary>
        public static string DIRECTOR_CONTROL_IQ = @".\PRIVATE$\DCS_Director_Control_IQ";
        public static string DIRECTOR_GUI_IQ = @".\PRIVATE$\DCS_Director_GUI_IQ";
        public static string DIRECTOR_GUI_OQ = @".\PRIVATE$\DCS_Director_GUI_OQ";
        public static string DIRECTOR_DBA_IQ = @".\PRIVATE$\DCS_Director_DBA_IQ";
        public static string DIRECTOR_MS_IQ = @".\PRIVATE$\DCS_Director_MS_IQ";
        /// <summary>
        /// Ends in HS_Q rather than HS_IQ as in the processing groups, in both the field name and
        /// the path, so it cannot be derived from that pattern.
        /// </summary>
        public static string DIRECTOR_HS_Q = @".\PRIVATE$\DCS_Director_HS_Q";
        




        //Telemetry Processor Message queues.
        public static string TELEMETRY_PROCESSOR_COMMAND_IQ = @".\PRIVATE$\DCS_Telemetry_Processing_Command_IQ";
        /// <summary>
        /// The field names say PROCESSOR while the paths say Processing; the path text is what
        /// identifies the queue.
        /// </summary>
        public static string TELEMETRY_PROCESSOR_CONTROL_IQ = @".\PRIVATE$\DCS_Telemetry_Processing_Control_IQ";
        public static string TELEMETRY_PROCESSOR_MS_IQ = @".\PRIVATE$\DCS_Telemetry_Processing_MS_IQ";
        public static string TELEMETRY_PROCESSOR_HS_IQ = @".\PRIVATE$\DCS_Telemetry_Processing_HS_IQ";

        //Stream Raw Capture Processor Message various queues
        public static string STREAM_RAW_CAPTURE_COMMAND_IQ = @".\PRIVATE$\DCS_Stream_Raw_Capture_Command_IQ";
        public static string STREAM_RAW_CAPTURE_CONTROL_IQ = @".\PRIVATE$\DCS_Stream_Raw_Capture_Control_IQ";
        public static string STREAM_RAW_CAPTURE_MS_IQ = @".\PRIVATE$\DCS_Stream_Raw_Capture_MS_IQ";
        public static string STREAM_RAW_CAPTURE_HS_IQ = @".\PRIVATE$\DCS_Stream_Raw_Capture_HS_IQ";
        
        //VideoServer Message queues
        public static string STREAM_TRANSCODE_CAPTURE_COMMAND_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Capture_Command_IQ";
        public static string STREAM_TRANSCODE_CAPTURE_CONTROL_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Capture_Control_IQ";
        public static string STREAM_TRANSCODE_CAPTURE_MS_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Capture_MS_IQ";
        public static string STREAM_TRANSCODE_CAPTURE_HS_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Capture_HS_IQ";
        /// <summary>
        /// The path reads JobsS_IQ, and whatever creates or opens this queue has to use that exact
        /// spelling to reach the same queue.
        /// </summary>
        public static string STREAM_TRANSCODE_JOBS_IQ = @".\PRIVATE$\DCS_Stream_Transcode_JobsS_IQ";

        //Video Server video streaming re-stream support
        public static string STREAM_TRANSCODE_RESTREAM_COMMAND_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Restream_Command_IQ";
        public static string STREAM_TRANSCODE_RESTREAM_CONTROL_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Restream_Control_IQ";
        public static string STREAM_TRANSCODE_RESTREAM_MS_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Restream_MS_IQ";
        public static string STREAM_TRANSCODE_RESTREAM_HS_IQ = @".\PRIVATE$\DCS_Stream_Transcode_Restream_HS_IQ";
        


        //PRCS Message queues
        public static string PRODUCT_GENERATION_COMMAND_IQ = @".\PRIVATE$\DCS_Product_Generation_Command_IQ";
        public static string PRODUCT_GENERATION_CONTROL_IQ = @".\PRIVATE$\DCS_Product_Generation_Control_IQ";
        public static string PRODUCT_GENERATION_MS_IQ = @".\PRIVATE$\DCS_Product_Generation_MS_IQ";
        public static string PRODUCT_GENERATION_HS_IQ = @".\PRIVATE$\DCS_Product_Generation_HS_IQ";


        //DB Access message queues
        public static string DB_ACCESS_COMMAND_IQ = @".\PRIVATE$\DCS_DB_Access_Command_IQ";
        /// <summary>
        /// The database access group has IU and IR queues and no MS queue.
        /// </summary>
        public static string DB_ACCESS_CONTROL_IQ = @".\PRIVATE$\DCS_DB_Access_Control_IQ";
        public static string DB_ACCESS_IU_IQ = @".\PRIVATE$\DCS_DB_Access_IU_IQ";
        public static string DB_ACCESS_IR_IQ = @".\PRIVATE$\DCS_DB_Access_IR_IQ";
        /// <summary>
        /// These two paths spell Accsess while the other DB access paths spell Access, so the
        /// group's queue names do not share one prefix.
        /// </summary>
        public static string DB_ACCESS_HS_Q = @".\PRIVATE$\DCS_DB_Accsess_HS_Q";
        public static string DB_ACCESS_TELEMETRY_DATA_Q = @".\PRIVATE$\DCS_DB_Accsess_Telemetry_Q";
        //WCF message Queues
        public static string WCF_WEBSERVICE_CONTROL_IQ = @".\PRIVATE$\DCS_WCF_WebService_Control_IQ";
    }
}
