internal class LPResFinder
{
}
