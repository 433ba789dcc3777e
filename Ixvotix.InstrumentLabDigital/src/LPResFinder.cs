/// <summary>
/// Declares an empty class with no members.
/// </summary>
class LPResFinder {
}
