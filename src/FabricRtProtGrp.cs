/*
 * Represents a read-only relation object in the managed-object tree, named by the DN of its
 * target, and converts it to and from XML. LoadFromXml copies attributes into string fields, keeps
 * unknown ones in xtraProperty, and builds children through ClassFactory by tag name, recursing
 * into each. WriteXml writes attributes only at the All level and then hands the children to
 * childWriteXml. MakeRn and the static metadata both derive the relative name from tDn.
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
    public class FabricRtProtGrp : ManagedObject
    {
        public FabricRtProtGrp()  {
        }
        /// <summary>
        /// Sets the parent link before registering with the parent. The parameterless constructor
        /// does neither, so an object built with it stays detached.
        /// </summary>
        public FabricRtProtGrp(ManagedObject pMo)  {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FabricRtProtGrp(ManagedObject pMo, string tDn)  {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Dirty flags are used to track changes to support client programs that fetch an MO and
        /// perform updates and then reconcile changes with the server.
        /// </summary>
        public override void MarkDirty() {
            // Replaces the whole mask with 0xF, setting its four low bits at once instead of
            // marking individual properties.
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

        /// <summary>
        /// Appends straight to the child list without setting the child's parent link, unlike the
        /// constructors that take a parent.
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
            this.WriteXml(w, "fabricRtProtGrp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // At the Dirty level, an object whose IsDirty reports false is skipped entirely,
            // children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute is gated on the All level, so a dirty object written at the Dirty
            // level becomes a bare element holding only its children.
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
                // With rn empty and dn set, rn is rebuilt by removing everything up to the last
                // slash outside square brackets. Group d counts open brackets, so slashes inside a
                // bracketed name survive: dn "a/b/rtprotGrp-[c/d]" gives "rtprotGrp-[c/d]". dn, rn
                // and status are inherited fields.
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
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Deserialization method - Reads and sets this MO's properties and deserializes child MOs.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now, because once the reader moves onto an attribute
            // it no longer describes the element.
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
                        // This is the same bracket-aware stripping as in WriteXml, but it only
                        // sees dn if the dn attribute came earlier in the element. An empty rn
                        // that arrives before dn stays empty.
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
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;

                    }
                }
                catch (Exception)
                {
                    // Any exception raised while handling an attribute lands here. The value is
                    // then stored in xtraProperty through the indexer, so loading continues with
                    // the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's content.
            if (fIsEmptyElement) { return; }
            // Reading on leaves the attributes. The first EndElement seen here closes this
            // element, since each child element is handed to its own LoadFromXml before the loop
            // resumes.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The tag name selects the class to create. The child is added to the list before
                // it loads, and the same handle is passed down.
                AciBase t = ClassFactory.CreateObject(r.Name);
                this.child.Add(t);
                t.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A readable unique symbol that identifies this instance.
        /// </summary>
        public override string MakeRn() {
            // tDn is inserted verbatim between the brackets, so tDn "x/y" gives "rtprotGrp-[x/y]",
            // and a null tDn gives "rtprotGrp-[]".
            return string.Format("rtprotGrp-[{0}]", tDn);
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
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction, and an optional offset
        /// that can only start with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified or deleted joined by commas, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fabricNodeCfg","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The [TDn] slot in the naming pattern matches the text MakeRn builds. TDnMeta is the only
        /// property marked Naming.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtProtGrp", "fabricRtProtGrp", "rtprotGrp-{"+"[TDn]"+"}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""} , new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}) ;

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// This field is assigned only by the two-argument constructor or by the tDn attribute
        /// during LoadFromXml.
        /// </summary>
        private string tDn;

        //Hierarchy of this MO in the Object Model
        //[fabricRtProtGrp]
        private const uint FLD_MASK0   = 0xfU; // for 1-4 properties
        private static Dictionary<String, int> propertyIndexMap;

    }
}
