/// <summary>
/// Fetched by the map panels; the upgrades themselves are paid in the army, power-up and commander
/// panels.
/// </summary>
public class UpgradeService : Singleton<UpgradeService>
{
}
