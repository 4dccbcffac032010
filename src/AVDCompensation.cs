/*
 * Holds one compensation step: a CompensationType, whether its numeric parameter may be edited,
 * and the parameter itself. The main constructor decides editability from the type, and EaqualTo
 * compares all three fields.
 */
using System;
using System.Data.Common;
using Common;

namespace Common
{
    [Serializable]
    public class AVDCompensation
    {
        public CompensationType MethodType;
        public bool Editable;
        public double Parameter;

        protected AVDCompensation()
        { }

        public AVDCompensation(CompensationType mType, double param)
        {
            MethodType = mType;
            // For RemoveAccDC, RemoveVelDC and HighPassFilterDynamic the passed param is
            // discarded: Parameter is forced to 0 and the step is marked not editable.
            if (MethodType == CompensationType.RemoveAccDC || MethodType == CompensationType.RemoveVelDC || MethodType == CompensationType.HighPassFilterDynamic)
            {
                Editable = false;
                Parameter = 0;
            }
            else
            {
                Editable = true;
                Parameter = param;
            }
        }

        /// <summary> 用一个对象设置自身. </summary>
        public AVDCompensation(AVDCompensation rhs)
        {
            // A null source leaves every field at its default value.
            if (rhs == null)
                return;
            MethodType = rhs.MethodType;
            Editable = rhs.Editable;
            Parameter = rhs.Parameter;
        }

        public bool EaqualTo(AVDCompensation rMethod)
        {
            // Parameter uses exact double equality, and a null argument returns false.
            if (rMethod != null)
                return (MethodType == rMethod.MethodType &&
                        Editable == rMethod.Editable &&
                        Parameter == rMethod.Parameter);
            return false;
        }
    }
}
