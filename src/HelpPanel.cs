/// <summary>
/// A panel type with no members of its own, behaving exactly as GenericPanel.
/// </summary>
public class HelpPanel : GenericPanel { }
