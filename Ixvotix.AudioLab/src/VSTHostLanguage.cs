/*
 * Lists host languages: LangUnknown at 0, then six languages at 1 to 6.
 */
namespace Ixvotix.AudioLab
{
public enum VSTHostLanguage: int
{
	LangUnknown = 0,
	LangEnglish = 1,
	LangGerman = 2,
	LangFrench = 3,
	LangItalian = 4,
	LangSpanish = 5,
	LangJapanese = 6	
}
}
