using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Turns taps into character moves. Each tapped cell is queued for its character, walked to along a
/// found path (for a device, to its nearest free side cell) and the device there is used on
/// arrival. Offline the local player's taps apply at once; online they go to the server and come
/// back as character input for every player, and interactions wait in a history until the
/// server's state confirms them.
/// </summary>
public class GameInput
{
	public class InputData
	{
		public int Id;
		public int CharacterId;
		public Coord Coord;
	}

	private readonly PathFinder pathFinder = new PathFinder();
	private readonly Dictionary<int, BaseCharacter> characters = new Dictionary<int, BaseCharacter>();
	private readonly Dictionary<int, List<InputData>> pending = new Dictionary<int, List<InputData>>();
	private readonly Dictionary<int, List<InputData>> history = new Dictionary<int, List<InputData>>();
	private int inputIdGenerator;

	public int PlayerId { get; set; }

	public bool IsEnabled { get; set; }

	public void AddCharacter(BaseCharacter character)
	{
		characters[character.Id] = character;
		pending[character.Id] = new List<InputData>();
		history[character.Id] = new List<InputData>();
		character.PathFollower.ArrivedEvent += input => OnArrived(character, input);
	}

	/// <summary>
	/// A tap by the local player on a cell, a device or a customer.
	/// </summary>
	public void OnPlayerInput(Coord coord)
	{
		if (!IsEnabled)
		{
			return;
		}

		Game.Room.Bank.Clicks++;
		inputIdGenerator++;
		if (Game.Mode == GameMode.Offline)
		{
			OnCharacterInput(PlayerId, inputIdGenerator, coord);
		}
		else
		{
			Game.Room.Level.SendPlayerInputEvent(inputIdGenerator, coord);
		}
	}

	/// <summary>
	/// Queues the input; an idle character starts on it at once. The local player's longest queue
	/// is the bank's MaxChain.
	/// </summary>
	public void OnCharacterInput(int characterId, int inputId, Coord coord)
	{
		if (!characters.ContainsKey(characterId))
		{
			return;
		}

		var queue = pending[characterId];
		queue.Add(new InputData { Id = inputId, CharacterId = characterId, Coord = coord });
		if (characterId == PlayerId && queue.Count > Game.Room.Bank.MaxChain)
		{
			Game.Room.Bank.MaxChain = (uint)queue.Count;
		}

		RunNext(characters[characterId]);
	}

	/// <summary>
	/// The server's state already holds the character's interactions up to inputId.
	/// </summary>
	public void MarkInteractDone(int characterId, int inputId)
	{
		if (history.ContainsKey(characterId))
		{
			history[characterId].RemoveAll(i => i.Id <= inputId);
		}
	}

	/// <summary>
	/// Replays, quietly, the interactions the server's state does not hold yet, on top of that
	/// state.
	/// </summary>
	public void RepeatPlayerInput(int characterId, int inputId)
	{
		if (!history.ContainsKey(characterId))
		{
			return;
		}

		foreach (var input in history[characterId].Where(i => i.Id > inputId))
		{
			var cell = Game.Room.Level.Grid.GetCell(input.Coord);
			if (cell != null && cell.HasDevice)
			{
				characters[characterId].InteractWithDeviceImplicitly(cell.device);
			}
		}
	}

	/// <summary>
	/// Drops every queued input not yet started; walks under way go on.
	/// </summary>
	public void ClearPlayerInput()
	{
		foreach (var queue in pending.Values)
		{
			queue.Clear();
		}
	}

	private void RunNext(BaseCharacter character)
	{
		var queue = pending[character.Id];
		while (queue.Count > 0 && !character.PathFollower.IsMoving)
		{
			var input = queue[0];
			queue.RemoveAt(0);
			var cell = Game.Room.Level.Grid.GetCell(input.Coord);
			var path = cell != null ? FindPath(character, cell) : null;
			// An unreachable cell drops the input.
			if (path == null)
			{
				continue;
			}

			character.TargetDevice = cell.device;
			if (path.Count > 1)
			{
				character.PathFollower.TargetCell = cell;
				character.PathFollower.FollowPath(path, input);
			}
			else
			{
				// Already beside the device, or on the tapped cell.
				if (cell.HasDevice)
				{
					character.PathFollower.LookAt(cell);
				}

				Interact(character, input);
			}
		}
	}

	private void OnArrived(BaseCharacter character, InputData input)
	{
		// Walks not started here (none so far) carry no input.
		if (input != null)
		{
			Interact(character, input);
		}

		RunNext(character);
	}

	private void Interact(BaseCharacter character, InputData input)
	{
		var cell = Game.Room.Level.Grid.GetCell(input.Coord);
		if (!cell.HasDevice)
		{
			return;
		}

		character.TargetDevice = cell.device;
		character.InteractWithDevice();
		if (Game.Mode != GameMode.Offline)
		{
			history[character.Id].Add(input);
		}
	}

	/// <summary>
	/// A free cell is walked onto; a device is reached at the side cell with the shortest path.
	/// Null when nothing is reachable.
	/// </summary>
	private List<Cell> FindPath(BaseCharacter character, Cell target)
	{
		var from = character.PathFollower.Cell.coord;
		if (!target.HasDevice)
		{
			return pathFinder.FindPath(from, target.coord);
		}

		List<Cell> best = null;
		foreach (var offset in ProfileEx.accessPoints)
		{
			var path = pathFinder.FindPath(from, target.coord + offset);
			if (path != null && (best == null || path.Count < best.Count))
			{
				best = path;
			}
		}

		return best;
	}
}
