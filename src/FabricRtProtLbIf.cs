/*
 * Represents a read-only relation object in the managed-object tree whose relative name embeds the
 * DN of its target; it also carries a tSKey string. It is filled from XML by LoadFromXml, which
 * copies known attributes into fields, stores the rest in xtraProperty, and creates each child
 * element through ClassFactory before loading it recursively. WriteXml emits the same attributes
 * back only at the All level, then lets childWriteXml write the children. The static metadata
 * records each property's access type and value rules together with the naming pattern that MakeRn
 * follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Timers;
using System.Windows;
using System.Linq;
using System.Text.RegularExpressions;
using System.CodeDom;

using Microsoft.CSharp.RuntimeBinder;
using System.Dynamic;


namespace Calranex.Aci
{
    /// <summary>
    /// A class that represents most properties and state in the MO Hierarchy.
    /// </summary>
    public class FabricRtProtLbIf : ManagedObject
    {
        public FabricRtProtLbIf()  {
        }
        /// <summary>
        /// The parent link is set first and the object is then added to the parent's collection.
        /// The parameterless constructor skips both steps.
        /// </summary>
        public FabricRtProtLbIf(ManagedObject pMo)  {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Adds the naming value to the one-argument form. MakeRn formats this value into the
        /// relative name.
        /// </summary>
        public FabricRtProtLbIf(ManagedObject pMo, string tDn)  {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Dirty flags are used to track changes to support client programs that fetch an MO and
        /// perform updates and then reconcile changes with the server.
        /// </summary>
        public override void MarkDirty() {
            // Overwrites dirtyMask0 with 0xF, turning on its four low bits together rather than
            // flagging single properties.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public string TSKey {
            get {
                return this.tSKey;
            }
        }

        /// <summary>
        /// Adds to the child list only. Unlike the parent-taking constructors, this does not set
        /// the added object's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Serialization method - Writes the values of this MO as attributes and its children as elements.
        /// </summary>
        /// <param name="option">
        /// The option parameter can be specified during XML serialization to select content at different "Levels" of serialization.
        /// </param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricRtProtLbIf", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // At the Dirty level, a clean object produces no output at all, and its children are
            // not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Each attribute needs the All level. At the Dirty level, a dirty object therefore
            // writes an element with no attributes, wrapping only its children.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                // An empty rn is replaced, when dn is set, by dn minus everything up to its last
                // slash that lies outside square brackets. The balancing group d tracks bracket
                // depth, so dn "a/b/rtl3ProtLbIf-[c/d]" yields "rtl3ProtLbIf-[c/d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (WriteXmlOption.All == option)
            {
                // tSKey is written last, after tDn, in the same unconditional-at-All style as the
                // other attributes.
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Deserialization method - Reads and sets this MO's properties and deserializes child MOs.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because IsEmptyElement describes the element
            // only while the reader sits on it.
            bool fIsEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": 
                        this.childAction = r.Value;
                        break;
                    case "dn": 
                        this.dn = r.Value;
                        break;
                    case "lcOwn": 
                        this.lcOwn = r.Value;
                        break;
                    case "modTs": 
                        this.modTs = r.Value;
                        break;
                    case "rn": 
                        // This derives rn from dn only if dn was set by an earlier attribute of
                        // the same element. If an empty rn precedes dn, it is left empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                    case "status": 
                        this.status = r.Value;
                        break;
                    case "tCl": 
                        this.tCl = r.Value;
                        break;
                    case "tDn": 
                        this.tDn = r.Value;
                        break;
                    case "tSKey": 
                        this.tSKey = r.Value;
                        break;
                    // Attributes with no matching case are kept in xtraProperty under the key
                    // Utils.FirstCharUpper produces from their name.
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;

                    }
                }
                catch (Exception)
                {
                    // Any exception raised for an attribute ends up here, and the value is stored
                    // through the indexer instead, so loading moves on to the next attribute
                    // rather than failing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read. Continuing would start consuming
            // the parent's content.
            if (fIsEmptyElement) { return; }
            // Each child element is given its own LoadFromXml before this loop reads again. That
            // makes the first EndElement reached here the close of this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The tag name picks the class to create. The child joins the list before it is
                // loaded and receives the same handle.
                AciBase t = ClassFactory.CreateObject(r.Name);
                this.child.Add(t);
                t.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A readable unique symbol that identifies this instance.
        /// </summary>
        public override string MakeRn() {
            // tDn goes into the brackets unchanged, so "x/y" becomes "rtl3ProtLbIf-[x/y]", and a
            // null tDn becomes "rtl3ProtLbIf-[]".
            return string.Format("rtl3ProtLbIf-[{0}]", tDn);
        }
        /// <summary>
        ///Method for creating complete Parent DN of this instance.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static String[] AccessPrivilege = { "" };

        /// <summary>
        /// Place holders for property meta-data.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern requires a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minutes and seconds 00 to 59. A three-digit fraction and a plus-only offset are both
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the one ReadWrite property. Its pattern takes up to three of created, modified
        /// or deleted separated by commas, and an empty value also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","l3LbRtdIf","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// TSKey metadata uses the same arguments as DnMeta and RnMeta apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The naming pattern's [TDn] slot corresponds to the text MakeRn builds, and TDnMeta is
        /// the only property marked Naming. The array lists the properties in the alphabetical
        /// order of their attribute names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtProtLbIf", "fabricRtProtLbIf", "rtl3ProtLbIf-{"+"[TDn]"+"}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""} , new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta}) ;

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Assigned only from the tSKey attribute during LoadFromXml. No constructor sets it.
        /// </summary>
        private string tSKey;

        //Hierarchy of this MO in the Object Model
        //[fabricRtProtLbIf]
        private const uint FLD_MASK0   = 0xfU; // for 1-4 properties
        private static Dictionary<String, int> propertyIndexMap;

    }
}
