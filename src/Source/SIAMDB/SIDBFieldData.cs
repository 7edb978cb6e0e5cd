/*
 * Holds one field's name, type text and use flag. The two-argument constructor marks the field
 * used (_nUse = 1), the empty one leaves it 0, and Clone makes a shallow copy.
 */
using System;

namespace SIAMDB
{
    public class SIDBFieldData : ICloneable
    {
        public string _szFieldName;
        public string _szFieldType;
        public int _nUse;               // 1 = 사용

        public SIDBFieldData()
        {
        }

        public SIDBFieldData(string szFieldName, string szFieldType)
        {
            _szFieldName = szFieldName;
            _szFieldType = szFieldType;
            _nUse = 1;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
