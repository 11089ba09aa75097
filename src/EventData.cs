/// <summary>
/// Groups an event's config, its slot progress, its slot config and its special coop level config.
/// </summary>
public class EventData
{
	public ZalvoNix.Event EventConfig { get; set; }

	public TelteVio.EventSlotEntity EventProgress { get; set; }

	public ZalvoNix.EventSlot EventSlotConfig { get; set; }

	public ZalvoNix.SpecialCoopLevelConfig LevelConfig { get; set; }
}
