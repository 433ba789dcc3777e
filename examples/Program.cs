using System;

namespace Examples
{
	// Runs the example class named by the first argument: its static Run(string[] args).
	static class Program
	{
		[STAThread]
		static int Main( string[] args )
		{
			Type example = args.Length > 0 ? Type.GetType( "Examples." + args[ 0 ], false, true ) : null;
			if( example == null )
			{
				Console.WriteLine( "usage: Examples <name> [args]; names:" );
				foreach( Type t in typeof( Program ).Assembly.GetTypes() )
					if( t.Namespace == "Examples" && t.GetMethod( "Run" ) != null )
						Console.WriteLine( "  " + t.Name );

				return 1;
			}

			example.GetMethod( "Run" ).Invoke( null, new object[] { args } );
			return 0;
		}
	}
}
