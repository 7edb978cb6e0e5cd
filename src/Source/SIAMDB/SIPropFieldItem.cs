/*
 * Lets a PropertyGrid show a list of name/value pairs as if each pair were a property of one
 * object. The wrapper is a custom type descriptor that builds one SIDynamicPropertyDescriptor per
 * SIPropFieldItem each time properties are requested, so list changes appear on the next request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SIAMDB
{
    public class SIPropFieldItem
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    // PropertyGrid 에 항목 하나당 한 줄로 보여줌
    public class SIPropFieldItemListWrapper : CustomTypeDescriptor
    {
        readonly List<SIPropFieldItem> _propFieldItemList;

        public SIPropFieldItemListWrapper(List<SIPropFieldItem> propFieldItemList)
        {
            _propFieldItemList = propFieldItemList;
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attribute filter is ignored. A null Value gives a null property type.
            return new PropertyDescriptorCollection(_propFieldItemList.Select(item => new SIDynamicPropertyDescriptor(item.Name, item.Value?.GetType(), item)).ToArray());
        }
    }
}
