/*
 * Gathers a schedule configuration: a header, an optional measurement block with four
 * variable-length arrays, and an optional communication block. Every transfer starts with the
 * header, whose bScheduleMeasure and bScheduleCommunicate bytes decide whether each block is
 * present, and only the value 1 counts as present. Inside the measurement block, the four counts
 * in scheduleMeasureSet decide how many entries of each array follow, in the order execution sets,
 * characteristic sets, custom execution mappings, custom characteristic mappings. The import,
 * export and Write paths must keep this exact sequence, since nothing between the sections marks
 * where one ends.
 */
using System;
using System.IO;
namespace Common
{
    /* 调度参数集
       const 调度参数集
       1. WSScheduleHeader           调度配置头
       2. WSScheduleMeasureSet	     测量调度
       3. WSScheduleExecuteMeSet[]   执行调度
       4. WSScheduleICharacteristicVarSet[]   仿真调度
       5. WSScheduleMappingIndex[]  自定义执行调度映射配置数组
       6. WSScheduleMappingIndex[]  自定义仿真调度映射配置数组
       7. WSScheduleCommunicateSet 通讯调度信息
    */
    public class WSScheduleConfig
    {
        public WSScheduleHeader scheduleheader;//调度配置头
        public WSScheduleMeasureSet scheduleMeasureSet;//测量调度
        public WSScheduleExecuteMeSet[] arrExecuteMeSet;//执行调度
        public WSScheduleICharacteristicVarSet[] arrCharacteristicVarSet;//仿真调度
        public WSScheduleMappingIndex[] arrCusExeMePeriod;              //自定义执行调度映射配置数组
        public WSScheduleMappingIndex[] arrCusCharacteristicVarPeriod;  //自定义仿真调度映射配置数组
        public WSScheduleCommunicateSet scheduleCommunicateSet; // 通讯调度信息

        /// <summary>
        /// Fields left out by the flags keep whatever values they had before, because nothing
        /// resets them on import.
        /// </summary>
        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null)
                return;

            scheduleheader.ImportFromBuffer(ref offset, dataByte);
            if (scheduleheader.bScheduleMeasure == 1)
            {
                scheduleMeasureSet.ImportFromBuffer(ref offset, dataByte);
                // The arrays are reallocated from the counts just read; each count is a ushort, so
                // an array can hold up to 65535 entries.
                arrExecuteMeSet = new WSScheduleExecuteMeSet[scheduleMeasureSet.nCountExecuteMeSet];
                arrCharacteristicVarSet = new WSScheduleICharacteristicVarSet[scheduleMeasureSet.nCountCharacteristicVarSet];
                arrCusExeMePeriod = new WSScheduleMappingIndex[scheduleMeasureSet.nCountCusExeMePeriod];
                arrCusCharacteristicVarPeriod = new WSScheduleMappingIndex[scheduleMeasureSet.nCountCusCharacteristicVarPeiod];
                for (int i = 0; i < scheduleMeasureSet.nCountExecuteMeSet; i++)
                {
                    // Execution entries are created with new before import, while the other three
                    // arrays use the element values from the allocation.
                    arrExecuteMeSet[i] = new WSScheduleExecuteMeSet();
                    arrExecuteMeSet[i].ImportFromBuffer(ref offset, dataByte);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCharacteristicVarSet; i++)
                {
                    arrCharacteristicVarSet[i].ImportFromBuffer(ref offset, dataByte);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCusExeMePeriod; i++)
                {
                    arrCusExeMePeriod[i].ImportFromBuffer(ref offset, dataByte);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCusCharacteristicVarPeiod; i++)
                {
                    arrCusCharacteristicVarPeriod[i].ImportFromBuffer(ref offset, dataByte);
                }
            }// 有测量调度
            // Read after the measurement block, so its position depends on everything above having
            // consumed the right number of bytes.
            if (scheduleheader.bScheduleCommunicate == 1)
            {
                scheduleCommunicateSet.ImportFromBuffer(ref offset, dataByte);
            } // 有通讯调度 
        }

        /// <summary>
        /// Loops follow the counts in scheduleMeasureSet rather than the array lengths, so each
        /// array must hold at least that many entries when bScheduleMeasure is 1.
        /// </summary>
        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null)
                return;

            scheduleheader.ExportToBuffer(ref offset, dataByte);
            // When bScheduleMeasure is not 1 the arrays are not touched at all, so they may still
            // be null.
            if (scheduleheader.bScheduleMeasure == 1)
            {
                scheduleMeasureSet.ExportToBuffer(ref offset, dataByte);
                for (int i = 0; i < scheduleMeasureSet.nCountExecuteMeSet; i++)
                {
                    arrExecuteMeSet[i].ExportToBuffer(ref offset, dataByte);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCharacteristicVarSet; i++)
                {
                    arrCharacteristicVarSet[i].ExportToBuffer(ref offset, dataByte);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCusExeMePeriod; i++)
                {
                    arrCusExeMePeriod[i].ExportToBuffer(ref offset, dataByte);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCusCharacteristicVarPeiod; i++)
                {
                    arrCusCharacteristicVarPeriod[i].ExportToBuffer(ref offset, dataByte);
                }
            }// 有测量调度
            if (scheduleheader.bScheduleCommunicate == 1)
            {
                scheduleCommunicateSet.ExportToBuffer(ref offset, dataByte);
            } // 有通讯调度 
        }

        /// <summary>
        /// Produces the same section order as ExportToBuffer, driven by the same flags and counts.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            scheduleheader.Write(ref writer);
            if (scheduleheader.bScheduleMeasure == 1)
            {
                scheduleMeasureSet.Write(ref writer);
                for (int i = 0; i < scheduleMeasureSet.nCountExecuteMeSet; i++)
                {
                    arrExecuteMeSet[i].Write(ref writer);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCharacteristicVarSet; i++)
                {
                    arrCharacteristicVarSet[i].Write(ref writer);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCusExeMePeriod; i++)
                {
                    arrCusExeMePeriod[i].Write(ref writer);
                }
                for (int i = 0; i < scheduleMeasureSet.nCountCusCharacteristicVarPeiod; i++)
                {
                    arrCusCharacteristicVarPeriod[i].Write(ref writer);
                }
            }// 有测量调度
            if (scheduleheader.bScheduleCommunicate == 1)
            {
                scheduleCommunicateSet.Write(ref writer);
            } // 有通讯调度 
        }
    }

}
