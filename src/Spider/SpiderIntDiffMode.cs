/*
 * None (0), or single or double differentiation or integration.
 */
namespace Common.Spider
{
	public enum SpiderIntDiffMode
	{ 
		None=0,
		Differentiation, 
		Double_Differentiation,
		Integration, 
		Double_Integration,
	}
}
