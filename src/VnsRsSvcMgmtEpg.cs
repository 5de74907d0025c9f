/*
 * Holds one relation object whose properties can only be read, and converts it to and from XML.
 * LoadFromXml copies known attributes into private fields, keeps unknown or failing ones in
 * xtraProperty, then creates and loads nested elements through ClassFactory. WriteXml writes this
 * class's attributes only under WriteXmlOption.All. Under any other option the element carries no
 * attributes of its own, only what childWriteXml adds, and a Dirty write of a clean object
 * produces nothing. Extra properties gathered on load are not written back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Managed object VnsRsSvcMgmtEpg
    /// </summary>
    public class VnsRsSvcMgmtEpg : ManagedObject {
        /// <summary>
        /// No field has a setter, so after construction these values change only through
        /// LoadFromXml, which stores the attribute text as read.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The four low bits, 0x01 to 0x08 (1 + 2 + 4 + 8 = 15); WriteXml here tests none of them
        /// one by one.
        /// </summary>
        private const uint FLD_MASK0 = 15u;


        /// <summary>
        /// Creates an unattached object whose fields stay null until LoadFromXml runs.
        /// </summary>
        public VnsRsSvcMgmtEpg() {
        }


        /// <summary>
        /// Sets the parent before registering with it; pMo must not be null, since AddManagedObject
        /// is called on it.
        /// </summary>
        public VnsRsSvcMgmtEpg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties as dirty so that they are included in write.
        /// </summary>
        public override void MarkDirty() {
            // Replaces any earlier mask value with all four bits.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction 
        /// ACI managment interal use only
        /// </summary>

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// ForceResolve 
        /// read only property, this will always be false and cannot be modified
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// LcOwn 
        /// read only property
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// ModTs 
        /// read only property
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// RType 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string RType { get { return rType; } }

        /// <summary>
        /// State 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// StateQual 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string StateQual { get { return stateQual; } }

        /// <summary>
        /// TCl 
        /// Object Class 
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// TDn 
        /// This property is under development and its data may change without notice. Use with caution.
        /// </summary>
        public string TDn { get { return tDn; } }

        /// <summary>
        /// TType 
        /// This property is for internal use and its value should not be relied upon.
        /// </summary>
        public string TType { get { return tType; } }



        /// <summary>
        /// Adds mo to the child list without linking it back to this object as its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Passes this class's element name to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRsSvcMgmtEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object returns before writing anything, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below, dn, rn and status included, is gated on All alone, with no
            // dirty-bit test.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) { 
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All) { 
    						// With rn empty and dn set, rn becomes dn without everything up to its
    						// last '/' that is not inside square brackets; the group d counts open
    						// brackets. For example, "uni/x/y-[a/b]" gives "y-[a/b]", and a dn
    						// without such a '/' is returned whole.
    						if (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
    		                else w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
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
                w.WriteAttributeString("tType", tType);
            }
            // Child elements are written after all attributes, as XmlWriter requires.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute walk, because IsEmptyElement is false once the reader is
            // on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is matched by its exact name; any name not listed falls to the
            // default branch.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
    						// Derives rn from dn only if dn was already read from an earlier
    						// attribute; otherwise the empty value is kept as given.
    						if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
    						else rn = r.Value;
    					break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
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
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // If Add throws, the catch stores the value by index, so a repeated or
                            // troublesome name replaces the earlier entry instead of ending the
                            // load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Keeps the raw value of any attribute whose handling failed and goes on with
                    // the next one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to read.
            if (isEmpty) 
               return;

            // Stops at the first end tag, which is this element's own; non-element nodes in
            // between are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
               if (r.NodeType != XmlNodeType.Element) continue;
               // The element name chooses the type to create; a result that is not an AciBase
               // makes the cast throw.
               AciBase obj = (AciBase) (ClassFactory.CreateObject(r.Name));
               child.Add(obj);
               // The child consumes its whole subtree, so the loop resumes after the child's end
               // tag.
               obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With no format arguments the text passes through unchanged, so the result is always
        /// "None".
        /// </summary>
        public string MakePDn() {
            return String.Format(
            "None"
            );
        }

        /// <summary>
        /// Holds the same privilege names that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "nw-svc-device"};


        /// <summary>
        /// Each meta records a property name, its attribute name, its type and its access kind,
        /// along with string lists for that property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"false", 
@"no", 
@"true", 
@"yes"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"implicit", 
@"local", 
@"policy", 
@"replica", 
@"resolveOnBehalf"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", 
@"never"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"local", 
@"mo", 
@"service"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"formed", 
@"invalid-target", 
@"missing-target", 
@"unformed"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"default-target", 
@"defaultValue", 
@"mismatch-target", 
@"none"
}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Accepts up to three of created, modified and deleted separated by commas, such as
        /// "created,deleted", or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", 
@"dhcpCRelPg", 
@"dhcpPRelPg", 
@"fvAEPg", 
@"fvEPg", 
@"infraCEPg", 
@"infraPEPg", 
@"l2extInstP", 
@"l3extInstP", 
@"mgmtInB", 
@"unspecified", 
@"vnsEPpInfo"
}, new string[]{@"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"all", 
@"defaultValue", 
@"mo", 
@"name"
}, new string[]{@"0-4294967295"});

        /// <summary>
        /// Unlike the other relation class, this meta uses OutputOnly access and an empty second
        /// name list; the property list runs in ordinal name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsSvcMgmtEpg", "vnsRsSvcMgmtEpg", "rssvcMgmtEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", 
"nw-svc-device"
}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
