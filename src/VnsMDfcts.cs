/*
 * Represents one output-only node, tagged vnsMDfcts with the fixed relative name dfcts, and moves
 * it between XML and objects. LoadFromXml copies known attributes into fields, keeps unknown ones
 * in xtraProperty, and then builds each nested element through ClassFactory, letting that child
 * read its own subtree. WriteXml runs the other way: it emits the attributes, then hands off to
 * childWriteXml. The static AciPropertyMeta fields describe each attribute's access, length and
 * pattern, and Meta gathers them together with the allowed child classes.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    public class VnsMDfcts : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0; 0xf sets the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;


        public VnsMDfcts() { }

        /// <summary>
        /// Links both ways: pMo becomes this object's parent, and this object is added to pMo's
        /// collection, so it belongs to the tree as soon as it is constructed.
        /// </summary>
        public VnsMDfcts(ManagedObject pMo){
            SetParentManagedObject(pMo); pMo.AddManagedObject(this); 
        }

        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// Only subclasses and code in the same assembly can read it; LoadFromXml fills it and
        /// WriteXml writes it back.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }

        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        /// <summary>
        /// Only appends to child; unlike the parent-taking constructor, it does not set a parent on
        /// the added object.
        /// </summary>
        public void  AddChild(ManagedObject mo){ child.Add(mo); }

        /// <summary>
        /// Every property is typed string, and this class's LoadFromXml and WriteXml never consult
        /// the lengths, ranges or patterns held here.
        /// </summary>
        static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta( name: "Dn", xmlAttribute: "dn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( name: "LcOwn", xmlAttribute: "lcOwn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: null, valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
        /// seconds, with optional three-digit fractions and an optional +hh:mm offset; valueSet
        /// also lists never.
        /// </summary>
        static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( name: "ModTs", xmlAttribute: "modTs", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: null, maxLength: null, pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", valueSet: new string[] { "defaultValue", "never" }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta( name: "MonPolDn", xmlAttribute: "monPolDn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta( name: "Rn", xmlAttribute: "rn", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadOnly, minLength: 0, maxLength: 256, pattern: null, valueSet: new string[] { }, range: new string[] { "0-4294967295" } );
        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, such as
        /// created,modified.
        /// </summary>
        static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( name: "Status", xmlAttribute: "status", type: typeof(string), minVersion: _VersionMeta.Version102j, access: AciPropertyMeta.AccessType.ReadWrite, minLength: null, maxLength: null, pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", valueSet: new string[] { }, range: new string[] { "0-4294967295" } );

        /// <summary>
        /// LoadFromXml passes each child tag straight to ClassFactory and does not check it against
        /// childClassId.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( classId: "VnsMDfcts", xmlTag: "vnsMDfcts", rn: "dfcts", minVersion: _VersionMeta.Version102j, accessType: AciMoMeta.AccessType.OutputOnly, childClassId: new string[] { "FaultCounts", "HealthInst", "VnsMDfct" }, accessPrivilege: new string[] { "access-connectivity-l1", "admin" }, propertyMeta: new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml( w, "vnsMDfcts", option ); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object whose IsDirty is false is skipped together with its whole
            // subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            // Attributes are written only when option is All; any other option emits the bare
            // element plus children.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "childAction", childAction ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "dn", dn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "lcOwn", lcOwn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "modTs", modTs ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "monPolDn", monPolDn ); }
            // An empty rn falls back to the last segment of dn: the balancing-group regex strips
            // the longest prefix ending in a slash outside square brackets, so uni/tn-a/x-[p/q]
            // gives x-[p/q]. A dn with no such slash is written unchanged.
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty( dn ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn ); }
            if( option == WriteXmlOption.All ) { w.WriteAttributeString( "status", status ); }
            // Children come after the attributes, because attributes must be written before any
            // content of the open element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) 
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool inEmptyElement = r.IsEmptyElement;
            // The same handle is passed down to every child this call loads.
            SetHandle(Acihandle); 
            while( r.MoveToNextAttribute() ) {
                // If storing an attribute throws, the catch writes the value into xtraProperty by
                // indexer instead, so one failing attribute does not end the loop.
                try { switch(r.Name) { 
                    case "childAction": childAction = r.Value; continue;
                    case "dn": dn = r.Value; continue;
                    case "lcOwn": lcOwn = r.Value; continue;
                    case "modTs": modTs = r.Value; continue;
                    case "monPolDn": monPolDn = r.Value; continue;
                    // Uses only a dn already read, so the fallback applies only when the dn
                    // attribute comes before rn.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty( dn ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; continue;
                    case "status": status = r.Value; continue;
                    // Unknown attributes are stored under their name with the first character
                    // upper-cased.
                    default: xtraProperty.Add( Utils.FirstCharUpper( r.Name ), r.Value ); continue;
                } } catch { xtraProperty[Utils.FirstCharUpper( r.Name )] = r.Value; }
            }
            // A self-closing element has no content, so reading on would consume the parent's
            // nodes.
            if( inEmptyElement ) return;
            // Returns at the first end tag met at this level; text and other non-element nodes are
            // skipped.
            while( r.Read() ) { 
                if( r.NodeType == XmlNodeType.EndElement ) return;
                if( r.NodeType != XmlNodeType.Element ) continue;
                // The child is added before it loads, so it stays in child even if its own load
                // throws.
                AciBase ch = ClassFactory.CreateObject(r.Name); 
                child.Add( ch ); 
                ch.LoadFromXml( r, Acihandle );
            }
        }

        /// <summary>
        /// Returns the literal None; no parent dn is built.
        /// </summary>
        public string MakePDn() { return String.Format("None"); }
    }
}
