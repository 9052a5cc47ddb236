/*
 * Base class whose virtual DumpInfo does nothing unless a subclass overrides it.
 */
namespace LorleTor
{
  public class GameDataBase
  {
    public GameDataBase()
    {
    }

    public virtual void DumpInfo()
    {
    }
  }
}
