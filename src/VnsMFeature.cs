/*
 * Represents an output-only node, tagged vnsMFeature and named mFeature- plus its name attribute,
 * that reads itself from XML and writes itself back. On load, known attributes go into fields,
 * unknown ones go into xtraProperty, and nested elements become children created by ClassFactory.
 * WriteXml emits the fields, then calls childWriteXml. MakeRn rebuilds the relative name from
 * name, matching the rn template in Meta, while the static AciPropertyMeta fields carry the
 * per-attribute access, length and pattern rules.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    public class VnsMFeature : ManagedObject
    {
        private string childAction;
        string dispLabel;
        string dispOrder;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;


        public VnsMFeature() { }

        /// <summary>
        /// Records pMo as parent and adds this object to pMo's collection; pMo must not be null,
        /// because AddManagedObject is called on it.
        /// </summary>
        public VnsMFeature(ManagedObject pMo){
            SetParentManagedObject(pMo); pMo.AddManagedObject(this); 
        }

        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// Hidden from outside code: only subclasses and the same assembly can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string DispLabel { get { return dispLabel; } }
        public string DispOrder { get { return dispOrder; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }

        /// <summary>
        /// A public array that is not readonly; it holds the same privilege as Meta's
        /// accessPrivilege but is a separate instance.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public void  AddChild(ManagedObject mo){ child.Add(mo); }

        /// <summary>
        /// Display label and order are CreateOnly strings of 0 to 512 characters in the metadata.
        /// </summary>
        static public readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta( name: "DispLabel", xmlAttribute: "dispLabel", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: 0, maxLength: 512, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta DispOrderMeta = new AciPropertyMeta( name: "DispOrder", xmlAttribute: "dispOrder", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: 0, maxLength: 512, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta( name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] { "defaultValue", "never" }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// Name is the Naming property: 1 to 128 characters from letters, digits, hyphen, dot,
        /// colon and underscore, and it is the value MakeRn uses.
        /// </summary>
        static public readonly AciPropertyMeta NameMeta = new AciPropertyMeta( name: "Name", xmlAttribute: "name", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.Naming, minLength: null, maxLength: null, pattern: @"[\-\.:_a-zA-Z0-9]{1,128}", valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta( name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] { }, range: new string[] { "0-4294967295" } );

        /// <summary>
        /// The childClassId list is empty, yet LoadFromXml still turns any nested element into a
        /// child through ClassFactory.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( classId: "VnsMFeature", xmlTag: "vnsMFeature", rn: "mFeature-{name}", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly, childClassId: new string[] { }, accessPrivilege: new string[] { "admin" }, propertyMeta: new AciPropertyMeta[] { DispLabelMeta, DispOrderMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });


        /// <summary>
        /// Uses the class's own tag; the second overload lets a caller choose a different element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml( w, "vnsMFeature", option ); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode drops a clean object and its subtree; a dirty one is written as a bare
            // element, and its children are filtered by the same option.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            // Attribute values appear only for All; null fields are passed straight to
            // WriteAttributeString.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "childAction", childAction ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dispLabel", dispLabel ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dispOrder", dispOrder ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dn", dn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "lcOwn", lcOwn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "modTs", modTs ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "name", name ); }
            // Falls back to the last dn segment when rn is empty: uni/tn-a/mFeature-ssl gives
            // mFeature-ssl, because the regex removes everything up to the last slash not enclosed
            // in square brackets.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty( dn ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "status", status ); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag; a non-empty element is read through to
        /// its end tag, and children are loaded recursively with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) 
        {
            // Read first, because once the reader moves to an attribute IsEmptyElement no longer
            // describes the element.
            bool inEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle); 
            while( r.MoveToNextAttribute() ) {
                // Any exception while handling an attribute is caught, and the raw value is stored
                // in xtraProperty by indexer, so loading continues with the next attribute.
                try { switch(r.Name) { 
                    case "childAction": childAction = r.Value; continue;
                    case "dispLabel": dispLabel = r.Value; continue;
                    case "dispOrder": dispOrder = r.Value; continue;
                    case "dn": dn = r.Value; continue;
                    case "lcOwn": lcOwn = r.Value; continue;
                    case "modTs": modTs = r.Value; continue;
                    case "name": name = r.Value; continue;
                    // The dn fallback only sees a dn that appeared earlier in the attribute list;
                    // a later dn leaves rn as read.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty( dn ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; continue;
                    case "status": status = r.Value; continue;
                    // Unrecognised attribute names are kept with their first letter upper-cased.
                    default: xtraProperty.Add( Utils.FirstCharUpper( r.Name ), r.Value ); continue;
                } } catch { xtraProperty[Utils.FirstCharUpper( r.Name )] = r.Value; }
            }
            // An empty element ends here, so the reader is not advanced into the parent's content.
            if( inEmptyElement ) return;
            // Stops at the first end tag at this level and skips non-element nodes such as text or
            // comments.
            while( r.Read() ) { 
                if( r.NodeType == XmlNodeType.EndElement ) return;
                if( r.NodeType != XmlNodeType.Element ) continue;
                // The tag name alone picks the class; the child is listed before it loads itself
                // from the same reader.
                AciBase ch = ClassFactory.CreateObject(r.Name); 
                child.Add( ch ); 
                ch.LoadFromXml( r, Acihandle );
            }
        }

        /// <summary>
        /// Builds the rn from name: the name ssl gives mFeature-ssl, and a null name formats as
        /// empty, giving mFeature-.
        /// </summary>
        public override string MakeRn()
        {
             return String.Format("mFeature-{0}", name);
        }
        /// <summary>
        /// Returns the literal None, not a parent dn.
        /// </summary>
        public string MakePDn() { return String.Format("None"); }
    }
}
