// Copies of classes that stand in another file of the core; kept out of the build (see README).
	using System;

class LPResFinder
{
}
