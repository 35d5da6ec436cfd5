/// <summary>
/// Adds and spends the player's coins and tickets, and counts unlocked maps as the player's level.
/// Each construction replaces Instance.
/// </summary>
public class PlayerManager
{
	public Player player = new Player ();
	public static PlayerManager Instance;
	public PlayerManager ()
	{
		Instance = this;
	}
	public void AddCoins (int num)
	{
		player.Coins += num;

	}
	public bool SpendCoins (int num)
	{
		// If the balance is short, it stays unchanged and the method returns false.
		if (num <= player.Coins) {
			player.Coins -= num;
			return true;
		}
		return false;
	}

	public void AddTickets (int num)
	{
		player.Tickets += num;
		
	}
	public bool SpendTickets (int num)
	{
		if (num <= player.Tickets) {
			player.Tickets -= num;
			return true;
		}
		return false;
	}

	public int Level {
		get {
			int num = 0;
			// Needs MapManager.Instance to exist.
			for (int i=0; i<MapManager.Instance.mapList.Count; i++) {
				if(!MapManager.Instance.mapList [i].Locked)
					num++;
			}

			return num;
		}
	}
}
