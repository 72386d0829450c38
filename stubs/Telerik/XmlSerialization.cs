// Stand-in for Telerik.WinControls.XmlSerialization: which properties a layout file names. The layout
// that RadGridView.SaveLayout writes is fixed (columns and filters), so these settings only keep their value.
using System;
using System.Collections.Generic;

namespace Telerik.WinControls.XmlSerialization
{
    public class ComponentXmlSerializationInfo
    {
        public ComponentXmlSerializationInfo()
        {
            SerializationMetadata = new PropertySerializationMetadataCollection();
        }

        public bool DisregardOriginalSerializationVisibility { get; set; }

        public PropertySerializationMetadataCollection SerializationMetadata { get; private set; }
    }

    public class PropertySerializationMetadataCollection : List<KeyValuePair<Type, string>>
    {
        public void Add(Type type, string propertyName, Attribute[] attributes)
        {
            Add(new KeyValuePair<Type, string>(type, propertyName));
        }
    }
}
