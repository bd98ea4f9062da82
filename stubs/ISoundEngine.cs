// Stand-in for the irrKlang sound engine, a native library that Mono cannot load and no package
// registry serves. It plays nothing: the game's sound calls run and stay silent.
namespace IrrKlang
{
	public sealed class ISoundEngine
	{
		public void Play2D(string path)
		{
		}
	}
}
