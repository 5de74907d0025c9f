/*
 * Models one policy object that is filled from XML and written back to XML. LoadFromXml copies
 * each known attribute into a private string field and any other attribute into xtraProperty, then
 * builds nested elements through ClassFactory and loads each with the same handle. The read-only
 * properties expose those fields, and WriteXml emits them again as a "fabricIPV4ProtPol" element
 * followed by the children. MarkDirty and the Dirty write option decide whether anything is
 * written at all. The static metadata at the end describe each attribute's pattern, allowed values
 * and access type, and the naming template "ipv4protp-{name}".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class FabricIPV4ProtPol : ManagedObject
    {

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pairT;

        // Constructors
        public FabricIPV4ProtPol() { }
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's list, so a null pMo fails by the AddManagedObject call at the latest.
        /// </summary>
        public FabricIPV4ProtPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the dirty mask becomes exactly the four low bits of
            // FLD_MASK0, whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }
        //
        // List of access privileges that enables operation on this property.
        //
        public static string[] AccessPrivilege = 
        {
            "admin",
            "fabric-connectivity-l3"
        };

        /// <summary>
        /// 15u is binary 1111, the value MarkDirty stores in dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        // Properties
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// None of these properties has a setter; in this class the fields only change in
        /// LoadFromXml.
        /// </summary>
        public string Descr
        {
            get { return this.descr; }
        }
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }
        public string Name
        {
            get { return this.name; }
        }
        public string OwnerKey
        {
            get { return this.ownerKey; }
        }
        public string OwnerTag
        {
            get { return this.ownerTag; }
        }
        public string PairT
        {
            get { return this.pairT; }
        }


        // Methods

        public void AddChild(ManagedObject mo)
        {
            // The direct cast throws InvalidCastException for a ManagedObject that is not an
            // AciBase.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricIPV4ProtPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object returns before childWriteXml, so with Dirty its children are skipped
            // too, even if they are dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // With Dirty, a dirty object writes its element with no attributes of its own, because
            // every attribute write below requires All; only the children follow.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", this.descr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ownerKey", this.ownerKey); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ownerTag", this.ownerTag); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("pairT", this.pairT); }
            // When rn is empty but dn is set, rn is derived by removing everything up to the last
            // slash outside square brackets; for example "uni/fabric/ipv4protp-a" gives
            // "ipv4protp-a", and "uni/x-[a/b]" gives "x-[a/b]" because the balancing group d
            // rejects slashes inside brackets.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written after all attributes, since XmlWriter accepts attributes only
            // before element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            Boolean empty = r.IsEmptyElement;

            // The same handle is passed on to every child loaded below.
            this.SetHandle(Acihandle);


            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "pairT":
                            this.pairT = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only sees a dn that was set before this attribute,
                            // such as an earlier dn attribute in the same element; otherwise an
                            // empty rn is stored as it came.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes keep their value under the name with its first
                            // character uppercased; if Add throws, for example on a key already
                            // present, the catch stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failing assignment stores the attribute in xtraProperty instead of losing
                    // it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                    continue;
                }
            }

            if (!empty)
            {
                // The first EndElement met is taken as this element's own end tag, which holds as
                // long as each child's LoadFromXml leaves the reader on the child's end tag, as
                // this method does for a non-empty element.
                while (r.Read())
                {

                    // end tag
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    // start tag
                    if (r.NodeType != XmlNodeType.Element)
                    {
                        // Text, whitespace, comments and other non-element nodes are skipped.
                        continue;
                    }


                    // The element name picks the class to build, and the child is added to the
                    // list before it loads its own attributes and children.
                    AciBase child = ClassFactory.CreateObject(r.Name);

                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);

                }
            }
        }



        public override string MakeRn()
        {
            // A name of "a" gives "ipv4protp-a", matching the rn template in Meta; a null name
            // gives "ipv4protp-", because string.Format writes null arguments as empty text.
            return string.Format("ipv4protp-{0}", this.name);

        }
        //
        // Method for constructing the DN of the parent Mo
        //
        public string MakePDn()
        {
            // The parent DN is fixed and does not depend on any field of this instance.
            return string.Format("uni/fabric", new object[0]);
        }

        /// <summary>
        /// DnMeta, MonPolDnMeta and RnMeta pass 0 and 256 in the two slots where the other property
        /// metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the only property with Naming access; its pattern allows 1 to 64 letters,
        /// digits, hyphens, dots, colons and underscores, and it fills {name} in the rn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// PairT has no pattern and instead lists "automatic", "defaultValue" and "explicit" as its
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta PairTMeta = new AciPropertyMeta("PairT", "pairT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"automatic", "defaultValue", "explicit"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the class name, the XML element name used by WriteXml, the rn template MakeRn
        /// follows, six child class names, the same privileges as AccessPrivilege, and eleven
        /// property metas; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricIPV4ProtPol", "fabricIPV4ProtPol", "ipv4protp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricIPV4AutoG", "FabricIPV4ExpG", "FabricRtResFabricIPV4ProtPol", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"admin", "fabric-connectivity-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PairTMeta, RnMeta, StatusMeta});
    }
}
