/*
 * Carries one node tagged vnsMFolder between XML and objects; it is named mFolder- plus its key
 * and may contain further folders, parameters, relations and related objects. LoadFromXml fills
 * the twelve string fields declared here, along with dn, rn and status from the base, from
 * attributes, and keeps any other attribute in xtraProperty. It then loads each nested element as
 * a child created by ClassFactory, which reads its own subtree from the same reader. WriteXml
 * mirrors that order: attributes first, then childWriteXml. MakeRn derives the relative name from
 * key, not from name, matching the rn template in Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    public class VnsMFolder : ManagedObject
    {
        private string cardinality;
        private string childAction;
        private string description;
        private string devCtx;
        string dispFeature;
        string dispLabel;
        private string key;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string scopedBy;
        /// <summary>
        /// MarkDirty stores this mask, the low four bits, into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;


        public VnsMFolder() { }

        /// <summary>
        /// Sets pMo as parent, then registers this folder with pMo; a null pMo cannot get past the
        /// AddManagedObject call.
        /// </summary>
        public VnsMFolder(ManagedObject pMo){
            SetParentManagedObject(pMo); pMo.AddManagedObject(this); 
        }

        /// <summary>
        /// Overwrites the whole mask rather than adding bits to it.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        public string Cardinality { get { return cardinality; } }
        /// <summary>
        /// Restricted to subclasses and the same assembly, unlike the public getters around it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Description { get { return description; } }
        public string DevCtx { get { return devCtx; } }
        public string DispFeature { get { return dispFeature; } }
        public string DispLabel { get { return dispLabel; } }
        /// <summary>
        /// Key, not Name, supplies the relative name through MakeRn.
        /// </summary>
        public string Key { get { return key; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string ScopedBy { get { return scopedBy; } }

        /// <summary>
        /// Public and assignable; it is a separate array from the accessPrivilege passed into Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Adds straight to child and leaves the added object's parent link as it was.
        /// </summary>
        public void  AddChild(ManagedObject mo){ child.Add(mo); }

        /// <summary>
        /// Cardinality is limited to 1, n, unspecified or defaultValue; like all metadata here, it
        /// is not enforced when loading or writing.
        /// </summary>
        static public readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta( name: "Cardinality", xmlAttribute: "cardinality", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { "1", "defaultValue", "n", "unspecified" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta( name: "Description", xmlAttribute: "description", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: 0, maxLength: 512, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// DevCtx takes boolean-like words: yes, no, true, false or defaultValue.
        /// </summary>
        static public readonly AciPropertyMeta DevCtxMeta = new AciPropertyMeta( name: "DevCtx", xmlAttribute: "devCtx", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { "defaultValue", "false", "no", "true", "yes" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta DispFeatureMeta = new AciPropertyMeta( name: "DispFeature", xmlAttribute: "dispFeature", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: 0, maxLength: 512, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta DispLabelMeta = new AciPropertyMeta( name: "DispLabel", xmlAttribute: "dispLabel", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: 0, maxLength: 512, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta( name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// Key is the Naming property, 1 to 512 characters, and has no pattern, so brackets or
        /// slashes may appear in it; that is why the rn fallback regex tracks square brackets.
        /// </summary>
        static public readonly AciPropertyMeta KeyMeta = new AciPropertyMeta( name: "Key", xmlAttribute: "key", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.Naming, minLength: 1, maxLength: 512, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] { "defaultValue", "never" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta( name: "MonPolDn", xmlAttribute: "monPolDn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// Name is ReadWrite with 1 to 64 characters from letters, digits, hyphen, dot, colon and
        /// underscore, and it plays no part in the rn.
        /// </summary>
        static public readonly AciPropertyMeta NameMeta = new AciPropertyMeta( name: "Name", xmlAttribute: "name", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"[\-\.:_a-zA-Z0-9]{1,64}", valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta( name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// ScopedBy picks one of ap, bd, epg, tenant, none or defaultValue.
        /// </summary>
        static public readonly AciPropertyMeta ScopedByMeta = new AciPropertyMeta( name: "ScopedBy", xmlAttribute: "scopedBy", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.CreateOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { "ap", "bd", "defaultValue", "epg", "none", "tenant" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] { }, range: new string[] { "0-4294967295" } );

        /// <summary>
        /// VnsMFolder lists itself among its child classes, so folders can nest to any depth, and
        /// each level is read and written by the same recursive methods.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( classId: "VnsMFolder", xmlTag: "vnsMFolder", rn: "mFolder-{key}", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly, childClassId: new string[] { "FaultCounts", "HealthInst", "VnsComparison", "VnsComposite", "VnsMFolder", "VnsMParam", "VnsMRel", "VnsRange", "VnsRsConnector", "VnsRtDevFolderToMFolder", "VnsRtFolderInstToMFolder", "VnsRtTarget" }, accessPrivilege: new string[] { "admin" }, propertyMeta: new AciPropertyMeta[] { CardinalityMeta, DescriptionMeta, DevCtxMeta, DispFeatureMeta, DispLabelMeta, DnMeta, KeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ScopedByMeta, StatusMeta });


        /// <summary>
        /// Writes under the class's own tag; the two-argument overload lets callers choose another
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml( w, "vnsMFolder", option ); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before opening the element, so a clean folder in Dirty mode leaves no trace,
            // not even for dirty descendants.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            // All fifteen attributes are written only for All; other options write just the
            // element and children.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "cardinality", cardinality ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "childAction", childAction ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "description", description ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "devCtx", devCtx ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dispFeature", dispFeature ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dispLabel", dispLabel ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dn", dn ); }
            // Key is written as stored; it is not recomputed from rn.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "key", key ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "lcOwn", lcOwn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "modTs", modTs ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "monPolDn", monPolDn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "name", name ); }
            // An empty rn is rebuilt from dn's last segment outside brackets:
            // uni/tn-a/mFolder-[a/b] yields mFolder-[a/b], because the slash inside the brackets
            // leaves the bracket count open and cannot end the match.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty( dn ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "scopedBy", scopedBy ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "status", status ); }
            // Passes the same option down, so children apply the same Dirty and All rules.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag; loads attributes, then children, and
        /// returns on this element's end tag when it has content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) 
        {
            // Must be read while the reader is still on the element, because MoveToNextAttribute
            // changes what IsEmptyElement reports.
            bool inEmptyElement = r.IsEmptyElement;
            // Stores the handle before anything else so it is in place for this object; the same
            // handle goes to every child.
            SetHandle(Acihandle); 
            while( r.MoveToNextAttribute() ) {
                // A throwing case falls through to the catch, which stores the value in
                // xtraProperty by indexer, so one failing attribute does not stop the remaining
                // ones.
                try { switch(r.Name) { 
                    case "cardinality": cardinality = r.Value; continue;
                    case "childAction": childAction = r.Value; continue;
                    case "description": description = r.Value; continue;
                    case "devCtx": devCtx = r.Value; continue;
                    case "dispFeature": dispFeature = r.Value; continue;
                    case "dispLabel": dispLabel = r.Value; continue;
                    case "dn": dn = r.Value; continue;
                    // Key is taken as given, with no check against the 1 to 512 length in KeyMeta.
                    case "key": key = r.Value; continue;
                    case "lcOwn": lcOwn = r.Value; continue;
                    case "modTs": modTs = r.Value; continue;
                    case "monPolDn": monPolDn = r.Value; continue;
                    case "name": name = r.Value; continue;
                    // The fallback to dn works only if dn was already read, so attribute order
                    // decides whether an empty rn gets filled.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty( dn ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; continue;
                    case "scopedBy": scopedBy = r.Value; continue;
                    case "status": status = r.Value; continue;
                    // Names like fooBar are kept as FooBar.
                    default: xtraProperty.Add( Utils.FirstCharUpper( r.Name ), r.Value ); continue;
                } } catch { xtraProperty[Utils.FirstCharUpper( r.Name )] = r.Value; }
            }
            // A self-closing folder has no children, so returning here keeps the parent's
            // following nodes unread.
            if( inEmptyElement ) return;
            // Stops at the first end tag reached at this level; whitespace, text and other
            // non-element nodes are skipped.
            while( r.Read() ) { 
                if( r.NodeType == XmlNodeType.EndElement ) return;
                if( r.NodeType != XmlNodeType.Element ) continue;
                // ClassFactory chooses the class from the tag name alone; the child list in Meta
                // is not consulted.
                AciBase ch = ClassFactory.CreateObject(r.Name); 
                // Added before loading, so a child whose load throws still remains in child.
                child.Add( ch ); 
                ch.LoadFromXml( r, Acihandle );
            }
        }

        /// <summary>
        /// Overrides the base rn builder using the naming property key.
        /// </summary>
        public override string MakeRn()
        {
             // For the key Listener this gives mFolder-Listener; a null key formats as empty,
             // giving mFolder-.
             return String.Format("mFolder-{0}", key);
        }
        /// <summary>
        /// Returns the literal None rather than building a parent dn.
        /// </summary>
        public string MakePDn() { return String.Format("None"); }
    }
}
