/*
 * Models an object named by the fixed rn "rtInbandConf" whose string attributes come from XML and
 * go back out as XML. Public getters expose them, and nothing in this class sets them except
 * LoadFromXml. It lists two access privileges, "access-connectivity-l1" and "admin", both in
 * AccessPrivilege and in Meta. LoadFromXml reads attributes into fields or xtraProperty and then
 * loads nested elements into children made by ClassFactory. WriteXml writes all of this back under
 * "l1RtInbandConf", and MarkDirty sets dirtyMask0, which WriteXml consults through IsDirty in
 * Dirty mode.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class L1RtInbandConf : ManagedObject {
        /// <summary>
        /// Private fields with getters only; LoadFromXml is the only place that assigns them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// Value 15, the four low bits; MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Meta receives the same two names as a separate array literal, so changing this array
        /// does not change the list inside Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        /// <summary>
        /// This attribute represents a object unique distinguished name. It is formed by concatenating every object rdn and parent rdns.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite descriptor. Its pattern allows up to three comma-joined
        /// entries from created, modified and deleted, for example "modified,deleted", and it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {"defaultValue", "l2InbandIf", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is ReadOnly and is not used in the rn format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256,null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn format "rtInbandConf" has no property slot, so each instance carries the same rn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L1RtInbandConf", "l1RtInbandConf", "rtInbandConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});

        public L1RtInbandConf() { }
        /// <summary>
        /// Sets the parent link and then registers this object with pMo. pMo must not be null.
        /// </summary>
        public L1RtInbandConf(ManagedObject pMo) {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so any earlier mask value is lost.
        /// </summary>
        public override void MarkDirty() {
             dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string ParentSKey { get { return parentSKey; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        public string TSKey { get { return tSKey; } }

        /// <summary>
        /// Appends to the inherited child list only. It sets no parent on mo and allows the same
        /// object to be added twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
             child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "l1RtInbandConf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
            // A clean object in Dirty mode writes nothing at all. Any option other than All writes
            // the element and its children with none of the attributes below.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return ;

             w.WriteStartElement(localName);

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
              w.WriteAttributeString("parentSKey", parentSKey);
            }
            if (option == WriteXmlOption.All) { 
              // With an empty rn and a non-empty dn, the longest prefix of dn ending in a slash
              // outside square brackets is stripped, with group d balancing the brackets. For
              // example, "sys/a-[b/c]/rtInbandConf" becomes "rtInbandConf". Only the written value
              // is derived, and rn keeps its value.
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            if (option == WriteXmlOption.All) { 
              w.WriteAttributeString("tSKey", tSKey);
            }
            // Children are written inside this element after its attributes, with the same option
            // passed down.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because the reader then sits on attributes
            // and IsEmptyElement stops describing the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are processed in document order, so deriving an empty rn from dn works
            // only when dn came first.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                       case "childAction":
                 childAction = r.Value;
                            break;
                       case "dn":
                 dn = r.Value;
                            break;
                       case "lcOwn":
                 lcOwn = r.Value;
                            break;
                       case "modTs":
                 modTs = r.Value;
                            break;
                       case "parentSKey":
                 parentSKey = r.Value;
                            break;
                       case "rn":
                 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                       case "status":
                 status = r.Value;
                            break;
                       case "tCl":
                 tCl = r.Value;
                            break;
                       case "tDn":
                 tDn = r.Value;
                            break;
                       case "tSKey":
                 tSKey = r.Value;
                            break;
                        default:
                            // An unknown name is stored under its first letter upper-cased, for
                            // instance "fooBar" as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception e) {
                    // A value whose handling failed goes into xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no child nodes or end element, so reading stops here.
            if (isEmpty) return ;

            // Ends at the first end element and ignores nodes that are not elements. Each child's
            // LoadFromXml must stop on its own end element, or this loop ends at that child's end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return ;
                if (r.NodeType != XmlNodeType.Element) continue;

                                // The element name decides the class. Because the child is added
                                // before it loads, an exception during loading leaves it in the
                                // list partly loaded.
                                AciBase dnChildObj = (AciBase)ClassFactory.CreateObject(r.Name);
                                this.child.Add(dnChildObj) ;
                dnChildObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always returns the literal text "None".
            return string.Format("None");
        }
    }
}
