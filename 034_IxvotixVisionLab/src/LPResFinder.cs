using Vcl;

class LPResFinder
{
}
