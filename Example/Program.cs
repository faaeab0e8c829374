// The README's example: it plays the app that calls the libraries, on the stand-ins.
//   dotnet run --project Example -- http://127.0.0.1:<port>
// The address is the replacement server's (stubs/R33Server); the two bindings run on the host stand-in.
namespace Example
{
	static class Program
	{
		static void Main(string[] args)
		{
			CoteaPart.Run(args[0]);
			MyLibraryPart.Run();
			AdPart.Run();
		}
	}
}
