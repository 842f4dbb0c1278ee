namespace OBDAVIA.Surgery.Ribbon
{
  /// <summary>
  /// Unlike the other pages, this one does not derive from Page and has no members.
  /// </summary>
  public class ModulyPage
  {
  }
}
