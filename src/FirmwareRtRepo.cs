/*
 * Holds one relation record under an ACI tree and moves it to and from XML. LoadFromXml copies
 * each attribute into a field, then builds child objects through ClassFactory and loads them
 * recursively with the same reader and handle. WriteXml writes the same attributes back, then the
 * children, inside one element. MarkDirty sets the dirty mask so that a write in Dirty mode does
 * not skip this object. The object's name comes from tDn, which only the constructor or
 * LoadFromXml sets, and MakeRn and Meta both build the rn from it.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;

    ///<summary>
    ///   A target relation to the ibmc repository policy
    ///   <para>
    ///   mo.FirmwareRtRepo mo = new mo.FirmwareRtRepo(parentMo, tDn);
    /// </para>
    /// </summary>
    public class FirmwareRtRepo : ManagedObject {
        /// <summary>
        /// These fields have getters only; LoadFromXml sets them, and the constructor also sets
        /// tDn.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// No parent link is made here, and every field stays null until LoadFromXml fills it.
        /// </summary>
        public FirmwareRtRepo() : base() /*NonLeaf*/{ }

        /// <summary>
        /// Constructor for FirmwareRtRepo.
        /// </summary>
        public FirmwareRtRepo(ManagedObject pMo) : base() /*NonLeaf*/{
            // The parent is set before this object is registered with it, so the parent gets an
            // object that already knows its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for FirmwareRtRepo.
        /// </summary>
        public FirmwareRtRepo(ManagedObject pMo, string tDn) : base() /*NonLeaf*/{
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming value; MakeRn returns "rtpolRepo-[]" if it is left null.
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // This is an assignment, not an OR, so any bits of dirtyMask0 above the low four are
            // cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get{
                return this.childAction;
            }
        }

        /// <summary>
        /// A source of this object.
        ///<para>
        /// 
        /// All the objects that are administered by this policy will have this set. This describes where the definition for policy and post it into apic exists  
        ///</para>
        ///</summary>
        public string LcOwn {
            get{
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Modification tracker time
        ///<para>
        /// 
        /// This tracks the creation timestamp
        ///</para>
        ///</summary>
        public string ModTs {
            get{
                return this.modTs;
            }
        }

        /// <summary>
        /// Target Class
        ///<para>
        /// 
        /// Object class of target
        ///</para>
        ///</summary>
        public string TCl {
            get{
                return this.tCl;
            }
        }

        /// <summary>
        /// Target Dn
        ///<para>
        /// 
        /// Target of the relationship. 
        ///</para>
        ///</summary>
        public string TDn {
            get{
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        ///<summary>
        /// Writes the MO in XML format to the XmlWriter [without the markDirty].
        ///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Sends every write through the overload below with the fixed element name.
            WriteXml(w, "firmwareRtRepo", option);
        }

        ///<summary>
        /// Writes the MO in XML format to the XmlWriter [without the markDirty].
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes are written only in All mode, so a dirty object in Dirty mode writes a
            // bare element around its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is taken from the last dn segment whose brackets are balanced. For
                // dn "uni/fabric/fwrepop/rtpolRepo-[uni/x/y]" the pattern removes
                // "uni/fabric/fwrepop/" and leaves "rtpolRepo-[uni/x/y]". The slashes inside the
                // brackets do not count as separators.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children go inside this element, after its attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Reads the attributes of the XML response and populates the property.
        ///</summary>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes, because on an attribute node
            // IsEmptyElement is false.
            bool v = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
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
                             // dn is only available here if the dn attribute came before rn.
                             // Otherwise an empty rn stays empty.
                             this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                         default:
                            // Any attribute not listed above is kept under its name with the first
                            // letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                         }
                } catch (Exception) {
                    // Add throws when the key already exists, so a repeated unknown attribute
                    // overwrites the earlier one and the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Exit Method If the XML Contains No Child Nodes
            if (v) {
                // An empty element has no end tag, so reading on would take in nodes that belong
                // to its siblings.
                return;
            }

            // Read Child Nodes
            while (r.Read()) {
                // Exit from the loop at the end element of this object.
                if (r.NodeType == XmlNodeType.EndElement) {
                    // The first end tag met here is this object's own, because each child's load
                    // reads up to and including its own end tag.
                    break;
                }
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase c = null;
                    // The element name decides the class. The child is added before it loads, so
                    // children keep their document order.
                    c = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        ///Returns the formatted RN according to the meta definition
        ///</summary>

        public override string MakeRn() {
            // For tDn "uni/a" this gives "rtpolRepo-[uni/a]", the same form as Meta's rn template.
            return String.Format("rtpolRepo-[{0}]", tDn);
        }

        public string MakePDn() {
            // The parent dn is fixed and does not depend on any field.
            return String.Format("uni/fabric/fwrepop");
        }

        /// <summary>
        /// This is the same privilege list that Meta holds.
        /// </summary>
        public static string [] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});
        /// <summary>
        /// A value must match the timestamp pattern or be one of the named values "defaultValue" or
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// The pattern matches comma lists such as "created,modified" with up to three entries.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string [] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property with Naming access, matching its place in the rn template.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// The rn template fills TDn inside brackets, as MakeRn does. The property list matches the
        /// attributes WriteXml writes, except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRtRepo", "firmwareRtRepo", "rtpolRepo-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string [] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }

    namespace _Xml {
        namespace _Request.FirmwareRtRepo{

        }
        namespace _Response.FirmwareRtRepo{

        }
    }
}
