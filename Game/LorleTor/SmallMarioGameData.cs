/*
 * A GameDataBase row type that declares no mapped fields of its own.
 */
namespace LorleTor
{
	public class SmallMarioGameData : GameDataBase
	{
	}
}
