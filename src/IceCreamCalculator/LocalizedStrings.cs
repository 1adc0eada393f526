/*
 * Derives from Localization.StringTable and adds no members of its own.
 */
namespace IceCreamCalculator
{
    internal class LocalizedStrings : Localization.StringTable
    {
    }
}
