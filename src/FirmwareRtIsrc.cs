namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;

    ///<summary>
    ///   A target relation to an ibmc repository definition that would be distributed to to the ACI fabric and downloaded onto the nodes by the replicas of the policy manager  
    ///   <para>
    ///   mo.FirmwareRtIsrc mo = new mo.FirmwareRtIsrc(parentMo);
    /// </para>
    /// </summary>
    public class FirmwareRtIsrc : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Parameterless constructor, used when ClassFactory builds the object by class name while
        /// reading a reply.
        /// </summary>
        public FirmwareRtIsrc() : base() /*NonLeaf*/{ }

        /// <summary>
        /// Constructor for FirmwareRtIsrc.
        /// </summary>
        public FirmwareRtIsrc(ManagedObject pMo) : base() /*NonLeaf*/{
            // The parent is set before the object registers itself with it, so the parent sees a
            // linked child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Sets the whole dirty mask at once, flagging every tracked field.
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
            // as this type.
            WriteXml(w, "firmwareRtIsrc", option);
        }

        ///<summary>
        /// Writes the MO in XML format to the XmlWriter [without the markDirty].
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes are written only under All; Dirty writes just the element and its
            // children.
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
                // An unset rn falls back to the last segment of dn. For dn "a/b/rtisrc" that gives
                // "rtisrc", the fixed RN in Meta.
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
            // Captured first, because IsEmptyElement reads false once the reader moves onto an
            // attribute.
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
                             // The dn fallback applies only if dn was read earlier in the same
                             // attribute list.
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
                            // Unmodelled attributes are stored with the first letter upper-cased.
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
                    // Children consume their own end tags, so this end element belongs to this
                    // object.
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase c = null;
                    // The type comes from the element name. The child is listed before it loads.
                    c = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This type does not override MakeRn, and its RN in Meta is the fixed "rtisrc" with no
        /// naming property.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        public static string [] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string [] {"0-4294967295"});
        /// <summary>
        /// Here tDn is ReadOnly, not Naming, so no constructor takes a tDn and the RN does not
        /// depend on it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string [] {"0-4294967295"});
        /// <summary>
        /// The fixed RN "rtisrc" allows only one such object under a given parent. It is output
        /// only, and only admin may access it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRtIsrc", "firmwareRtIsrc", "rtisrc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string [] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }

    namespace _Xml {
        namespace _Request.FirmwareRtIsrc{

        }
        namespace _Response.FirmwareRtIsrc{

        }
    }
}
