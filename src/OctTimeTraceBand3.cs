/*
 * Indexes an octave time trace's entries: Overall is 0, Weighting is 1, and the band slots from
 * DataDot1 to Data20000 follow. Every member after Overall takes the next implicit value, so
 * Data20000 ends at 55.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum OctTimeTraceBand3
    {
        Overall = 0,
        Weighting,
        /// <summary>
        /// The first band slot sits at value 2, behind Overall and Weighting. Inserting or moving
        /// any member shifts every later value.
        /// </summary>
        DataDot1,
        DataDot125,
        DataDot16,
        DataDot2,
        DataDot25,
        DataDot315,
        DataDot4,
        DataDot5,
        DataDot63,
        DataDot8,
        Data1,
        Data1Dot25,
        Data1Dot6,
        Data2,
        Data2Dot5,
        Data3Dot15,
        Data4,
        Data5,
        Data6Dot3,
        Data8,
        Data10,
        Data12Dot5,
        Data16,
        Data20,
        Data25,
        Data31Dot5,
        Data40,
        Data50,
        Data63,
        Data80,
        Data100,
        Data125,
        Data160,
        Data200,
        Data250,
        Data315,
        Data400,
        Data500,
        Data630,
        Data800,
        Data1000,
        Data1250,
        Data1600,
        Data2000,
        Data2500,
        Data3150,
        Data4000,
        Data5000,
        Data6300,
        Data8000,
        Data10000,
        Data12500,
        Data16000,
        Data20000,
    }
}
