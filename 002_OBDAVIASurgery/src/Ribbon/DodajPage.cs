/*
 * Declares a Page subclass that adds no members of its own.
 */
namespace OBDAVIA.Surgery.Ribbon
{
  public class DodajPage : Page
  {
  }
}
