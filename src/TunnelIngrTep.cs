/*
 * Models a read-only ingress tunnel endpoint whose forwarded and dropped byte and packet counters
 * come only from XML. LoadFromXml walks the element's attributes into fields. A value that fails
 * to convert, or any attribute without a field, goes into xtraProperty under its name with the
 * first letter upper-cased. It then builds every nested element through ClassFactory. WriteXml
 * emits the same attributes and then the children, and the dirtyMask0 bits set by MarkDirty decide
 * which attributes a Dirty write keeps. The static AciPropertyMeta and AciMoMeta fields describe
 * each attribute and the class itself.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Ingress Tunnel Endpoint
    /// </summary>
    public class TunnelIngrTep : ManagedObject
    {
        private string childAction;
        private string clearTs;
        /// <summary>
        /// The four counters are unsigned 64-bit values. XmlConvert parses them on load and formats
        /// them on write, and no member here sets them any other way.
        /// </summary>
        private ulong dropBytes;
        private ulong dropPkts;
        private ulong fwdBytes;
        private ulong fwdPkts;
        private string modTs;
        /// <summary>
        /// The value 0xf sets the four low bits 1, 2, 4 and 8. In Dirty mode WriteXml tests these
        /// bits to keep dn, rn, status and the extra properties, in that order.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        public TunnelIngrTep()
            :base()
        {
        }

        /// <summary>
        /// Links the object both ways: it records pMo as its parent and adds itself to pMo's
        /// children. A null pMo fails on the second call.
        /// </summary>
        public TunnelIngrTep(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with all four bits rather than OR-ing them in. After this call a Dirty
        /// write emits every bit-gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction => this.childAction;

        public string ClearTs => this.clearTs;

        public ulong DropBytes => this.dropBytes;

        public ulong DropPkts => this.dropPkts;

        public ulong FwdBytes => this.fwdBytes;

        public ulong FwdPkts => this.fwdPkts;

        public string ModTs => this.modTs;

        #region Mo Doc

        /// <summary>
        /// <p>This class covers the debug actions for ingress endpoints.</p>
        /// </summary>
        #endregion

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// The default element name matches the xml name given to Meta, so written output can be
        /// read back under the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "tunnelIngrTep", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("clearTs", this.clearTs);
            }
            // dn is written for every option except Dirty. In Dirty mode it is written only when
            // bit 1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The counter is skipped when xtraProperty already holds the same upper-cased name.
            // That is the case after a failed load of that attribute, and the loop below then
            // writes the raw value, so the attribute name is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropBytes"))
            {
                w.WriteAttributeString("dropBytes", XmlConvert.ToString(this.dropBytes));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropPkts"))
            {
                w.WriteAttributeString("dropPkts", XmlConvert.ToString(this.dropPkts));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FwdBytes"))
            {
                w.WriteAttributeString("fwdBytes", XmlConvert.ToString(this.fwdBytes));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FwdPkts"))
            {
                w.WriteAttributeString("fwdPkts", XmlConvert.ToString(this.fwdPkts));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                // An empty rn is derived from dn. The balancing groups keep a depth count of open
                // brackets, and the greedy match stops at the last slash outside all brackets. For
                // example, "sys/a-[eth1/1]" gives "a-[eth1/1]", because the slash inside the
                // brackets is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Writes every extra attribute kept from loading, with the first letter of the key
            // lowered again to restore the XML name. In Dirty mode this happens only when bit 8 is
            // set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it closes, and the same option is
            // passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. A self-closing element then returns before trying to
            // read content it does not have.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are handled in document order, so an empty rn can be derived only
                    // if dn came earlier. WriteXml writes dn first, so its own output loads back
                    // correctly.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "clearTs":
                            this.clearTs = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropBytes":
                            // XmlConvert.ToUInt64 throws on text such as "-1" or a value above
                            // 18446744073709551615. The catch below then keeps the raw text as an
                            // extra property.
                            this.dropBytes = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPkts":
                            this.dropPkts = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fwdBytes":
                            this.fwdBytes = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fwdPkts":
                            this.fwdPkts = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept rather than dropped,
                            // keyed by the name with its first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch, including a failed counter conversion, stores
                    // the raw value under the upper-cased name and overwrites an earlier entry
                    // with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Reads the element's content until its own end tag. Each child's LoadFromXml consumes
            // that child's end tag, so the EndElement seen here belongs to this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its tag name and added to the list before it
                    // loads, so a child that throws while loading stays in the list.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the literal text "None" and never uses dn or the parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same four privileges that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"};

        #region Property Meta
        /// <summary>
        /// Timestamp attributes accept the pattern year-month-dayThour:minute:second, with optional
        /// milliseconds and an optional +hh:mm offset. "never" is their only named value besides
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta DropBytesMeta = new AciPropertyMeta("DropBytes", "dropBytes", typeof(ulong), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta DropPktsMeta = new AciPropertyMeta("DropPkts", "dropPkts", typeof(ulong), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta FwdBytesMeta = new AciPropertyMeta("FwdBytes", "fwdBytes", typeof(ulong), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta FwdPktsMeta = new AciPropertyMeta("FwdPkts", "fwdPkts", typeof(ulong), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
, new string[] {"0-4294967295"}
);

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
, new string[] {"0-4294967295"}
);

        #endregion

        /// <summary>
        /// The relative name is the fixed text "dbgIngrTep" with no placeholder. The empty
        /// container list and the InputOutput access type set this class apart from the other two
        /// classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(

"TunnelIngrTep",

"tunnelIngrTep",

"dbgIngrTep",

_VersionMeta.Version102j,

AciMoMeta.AccessType.InputOutput,
new string[]{},
new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"},
new AciPropertyMeta[] {
ClearTsMeta,
DnMeta,
DropBytesMeta,
DropPktsMeta,
FwdBytesMeta,
FwdPktsMeta,
ModTsMeta,
RnMeta,
StatusMeta}

);

        #region Meta Data
        private static Dictionary<string, int> propertyIndex;
        #endregion
    }
}
