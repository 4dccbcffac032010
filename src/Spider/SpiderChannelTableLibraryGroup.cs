/*
 * Channel table library groups. Each member carries a [Description] string, readable through
 * System.ComponentModel, that can differ from its name: MDAGroup's is "EMA", EMAHIGroup's
 * "EMA_HammerImpact" and HHGroup's "HALTHASS". Look up by value, not by description text.
 */
using System.ComponentModel;
namespace Common.Spider
{
    public enum SpiderChannelTableLibraryGroup
    {
        [Description("None")]
        None = 0,
        [Description("VCS")]
        VCSGroup = 1,

        [Description("DSA")]
        DSAGroup = 2,

        [Description("EMA")]
        MDAGroup = 3,

        [Description("TCS")]
        TCSGroup = 4,

        [Description("MIMOVCS")]
        MIMOVCSGroup = 5,

        [Description("EMA_HammerImpact")]
        EMAHIGroup = 6,

        [Description("EMA_MIMO_FRF")]
        EMAMIMOFRFGroup = 7,

        [Description("OMA")]
        OMAGroup = 8,

        [Description("EMA_SIMO_Sine")]
        EMASIMOSineGroup = 9,

        [Description("HALTHASS")]
        HHGroup = 10,

        [Description("THV")]
        THVGroup = 11
    }
}
