/*
 * Lists seven message kinds for channel processing, covering record start and stop, sync on and
 * off, and others.
 */
namespace SoldeMex
{
  public enum ChannelProcessingMessageType {
    CHAN_PROCESS_START_RECORD,
    CHAN_PROCESS_STOP_RECORD,
    CHAN_PROCESS_SYNC_ON,
    CHAN_PROCESS_SYNC_OFF,
    CHAN_PROCESS_START_SUPPORT_PROCESS,
    CHAN_PROCESS_TELEMETRY_FROM_FILE, 
    CHAN_PROCESS_RETASKING_RSTRMR_BITRATE
  };
}
