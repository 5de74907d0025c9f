namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;

    ///<summary>
    ///   A target relation to the firmware group policy.
    ///   <para>
    ///   mo.FirmwareRtFwgrpp mo = new mo.FirmwareRtFwgrpp(parentMo, tDn);
    /// </para>
    /// </summary>
    public class FirmwareRtFwgrpp : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Parameterless constructor, used when ClassFactory builds the object by class name while
        /// reading a reply; it has no parent and no tDn until LoadFromXml fills them.
        /// </summary>
        public FirmwareRtFwgrpp() : base() /*NonLeaf*/{ }

        /// <summary>
        /// Constructor for FirmwareRtFwgrpp.
        /// </summary>
        public FirmwareRtFwgrpp(ManagedObject pMo) : base() /*NonLeaf*/{
            // The parent is set before the object registers itself with it, so the parent already
            // sees a linked child when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor for FirmwareRtFwgrpp.
        /// </summary>
        public FirmwareRtFwgrpp(ManagedObject pMo, string tDn) : base() /*NonLeaf*/{
            // tDn is the naming property, so this constructor is the one that gives the object a
            // usable RN through MakeRn.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Sets the whole dirty mask at once, flagging every tracked field rather than one bit
            // per changed field.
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
            // Keeps the element name equal to the class name in Meta, so the output is read back
            // as this same type.
            WriteXml(w, "firmwareRtFwgrpp", option);
        }

        ///<summary>
        /// Writes the MO in XML format to the XmlWriter [without the markDirty].
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is written only under the All option; Dirty writes just the bare
            // element and its children. WriteAttributeString with a null value writes an empty
            // attribute.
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
                // When rn is unset, it is taken from the last path segment of dn. For dn
                // "a/b/rtfwgrpp-[x]" the pattern strips "a/b/" and leaves "rtfwgrpp-[x]".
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Reads the attributes of the XML response and populates the property.
        ///</summary>

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before walking the attributes, because once the reader is positioned on an
            // attribute, IsEmptyElement reports false.
            bool v = r.IsEmptyElement;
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
                             // The fallback to dn works only if the dn attribute came before rn in
                             // the reply. Otherwise dn still holds whatever value it had before.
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
                            // Attributes this class does not model are kept under a name with its
                            // first letter upper-cased, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                         }
                } catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Exit Method If the XML Contains No Child Nodes
            if (v) {
                return;
            }

            // Read Child Nodes
            while (r.Read()) {
                // Exit from the loop at the end element of this object.
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Each child's LoadFromXml reads through to its own end tag, so the first end
                    // element met here closes this object.
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase c = null;
                    // The child type is chosen from the element name alone. The child is added to
                    // the list before it loads, so it is present even if its load stops partway.
                    c = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        ///Returns the formatted RN according to the meta definition
        ///</summary>

        public override string MakeRn() {
            // The brackets hold the full target DN. For tDn "uni/x" the RN is "rtfwgrpp-[uni/x]",
            // matching the "rtfwgrpp-{[TDn]}" pattern in Meta.
            return String.Format("rtfwgrpp-[{0}]", tDn);
        }

        public string MakePDn() {
            return String.Format("None");
        }

        public static string [] AccessPrivilege = new string[] {"admin", "fabric-protocol-util"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "firmwareFwGrp", "unspecified"}, new string [] {"0-4294967295"});
        /// <summary>
        /// Naming access: tDn is the one value that makes up this object's RN, which is why a
        /// constructor takes it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// The object is output only: the controller fills it in and the client reads it.
        /// AccessPrivilege repeats the privilege list given here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRtFwgrpp", "firmwareRtFwgrpp", "rtfwgrpp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string [] {"admin", "fabric-protocol-util"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }

    namespace _Xml {
        namespace _Request.FirmwareRtFwgrpp{

        }
        namespace _Response.FirmwareRtFwgrpp{

        }
    }
}
