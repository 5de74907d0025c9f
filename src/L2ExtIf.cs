/*
 * Mirrors a read-only (OutputOnly) external layer-2 interface record as an in-memory object that
 * can be read from and written back to XML. Static property descriptors record each attribute's
 * type, access, pattern and allowed ranges, and the class descriptor groups them with the
 * relative-name template, privileges and destructive child class names. LoadFromXml fills the
 * private fields from an element's attributes and then builds child objects recursively through
 * ClassFactory. WriteXml walks the same fields in the opposite direction and nests the children
 * after the attributes. MakeRn and MakePDn build the naming strings from the id field and a fixed
 * parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Everything except id and the parent link arrives only through LoadFromXml, because no
    /// setters exist.
    /// </summary>
    public class L2ExtIf : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l2", "admin" };

        /// <summary>
        /// Pattern allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            /*PropertyName*/ "Descr",
            /*PropertyLocalName*/ "descr",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadWrite,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /*PropertyName*/ "Dn",
            /*PropertyLocalName*/ "dn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ 0,
            /*range:max*/ 256,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Declared as ushort with an allowed range of 100-200. LoadFromXml only parses the text
        /// and does not check this range.
        /// </summary>
        public static readonly AciPropertyMeta ExtChasIdMeta = new AciPropertyMeta(
            /*PropertyName*/ "ExtChasId",
            /*PropertyLocalName*/ "extChasId",
            /*PropertyType*/ typeof(ushort),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "100-200",
            }
        );
        /// <summary>
        /// Naming access: this value fills the {[Id]} slot of the Rn template and the brackets
        /// built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            /*PropertyName*/ "Id",
            /*PropertyLocalName*/ "id",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.Naming,
            /*range:min*/ 0,
            /*range:max*/ 256,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /*PropertyName*/ "LcOwn",
            /*PropertyLocalName*/ "lcOwn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{
                "defaultValue", 
                "implicit", 
                "local", 
                "policy", 
                "replica", 
                "resolveOnBehalf", 
            },
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Accepts a four-digit year, a month from 01 to 12, a two-digit day up to 31 and a 24-hour
        /// time. An optional three-digit fraction and an optional +hh:mm offset may follow, or the
        /// text can be one of the named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /*PropertyName*/ "ModTs",
            /*PropertyLocalName*/ "modTs",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            /*values*/ new string[]{
                "defaultValue", 
                "never", 
            },
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            /*PropertyName*/ "MonPolDn",
            /*PropertyLocalName*/ "monPolDn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ 0,
            /*range:max*/ 256,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Length is bounded to 1-128 with no pattern, unlike Descr.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            /*PropertyName*/ "Name",
            /*PropertyLocalName*/ "name",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadWrite,
            /*range:min*/ 1,
            /*range:max*/ 128,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /*PropertyName*/ "Rn",
            /*PropertyLocalName*/ "rn",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ 0,
            /*range:max*/ 256,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        public static readonly AciPropertyMeta SatmgrCfgFailedBmpMeta = new AciPropertyMeta(
            /*PropertyName*/ "SatmgrCfgFailedBmp",
            /*PropertyLocalName*/ "satmgrCfgFailedBmp",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Text is a digit run, a colon and hh:mm:ss, then a dot with an optional three-digit
        /// fraction. For example, 12:03:04:05.123 fits.
        /// </summary>
        public static readonly AciPropertyMeta SatmgrCfgFailedTsMeta = new AciPropertyMeta(
            /*PropertyName*/ "SatmgrCfgFailedTs",
            /*PropertyLocalName*/ "satmgrCfgFailedTs",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Typed as byte, so LoadFromXml parses it with XmlConvert.ToByte.
        /// </summary>
        public static readonly AciPropertyMeta SatmgrCfgStateMeta = new AciPropertyMeta(
            /*PropertyName*/ "SatmgrCfgState",
            /*PropertyLocalName*/ "satmgrCfgState",
            /*PropertyType*/ typeof(byte),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadOnly,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ null,
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );
        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, such as
        /// created,modified, or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /*PropertyName*/ "Status",
            /*PropertyLocalName*/ "status",
            /*PropertyType*/ typeof(string),
            /*PropertyVersion*/ _VersionMeta.Version102j,
            /*PropertyAccess*/ AciPropertyMeta.AccessType.ReadWrite,
            /*range:min*/ null,
            /*range:max*/ null,
            /*regex*/ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /*values*/ new string[]{},
            /*ranges*/ new string[]{
                "0-4294967295",
            }
        );

        /// <summary>
        /// The Rn template ext-{[Id]} matches the string MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            /*ClassName*/ "L2ExtIf",
            /*ClassLocalName*/ "l2ExtIf",
            /*Rn*/ "ext-{[Id]}",
            /*ClassVersion*/ _VersionMeta.Version102j,
            /*Access*/ AciMoMeta.AccessType.OutputOnly,
            /*Destructive Child*/ new string[]{
                "FaultCounts", 
                "FvDEp", 
                "FvVNode", 
                "HealthInst", 
                "L2RsExtConf", 
                "NwRtPathToIf", 
                "OpflexIDEp", 
                "OpflexODev",
            },
            /*AccessPrivileges*/ new string[]{
                "access-connectivity-l2",
                "admin",
            },
            /*Properties*/ new AciPropertyMeta[]{
                DescrMeta,
                DnMeta,
                ExtChasIdMeta,
                IdMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                SatmgrCfgFailedBmpMeta,
                SatmgrCfgFailedTsMeta,
                SatmgrCfgStateMeta,
                StatusMeta,
            }
        );

        private string childAction;
        private string descr;
        /// <summary>
        /// Stays 0 until an extChasId attribute parses, and WriteXml then emits "0" even though
        /// that is outside the 100-200 range.
        /// </summary>
        private ushort extChasId;
        /// <summary>
        /// Set either by the two-argument constructor or by an id attribute, and read by MakeRn.
        /// </summary>
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string satmgrCfgFailedBmp;
        private string satmgrCfgFailedTs;
        private byte satmgrCfgState;

        private static Dictionary<string, int> attributeTable;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public L2ExtIf()
        {
        }

        /// <summary>
        /// Replaces dirtyMask0 outright instead of adding bits, so any earlier mask value is
        /// overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo, so the parent
        /// receives an object that already knows its parent.
        /// </summary>
        public L2ExtIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// id is assigned only after registration, so the parent briefly holds this object with a
        /// null id.
        /// </summary>
        public L2ExtIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        /// <summary>
        /// The child action.
        /// </summary> 
        protected internal string ChildAction 
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Description
        /// The description of l2 extended interfaces
        /// </summary> 
        public string Descr 
        {
            get
            {
                return descr;
            }
        }

        /// <summary>
        /// EXT Chassis Id
        /// The chassis id of l2 externally connected devices
        /// </summary> 
        public ushort ExtChasId 
        {
            get
            {
                return extChasId;
            }
        }

        /// <summary>
        /// ID
        /// ID of the l2 externally connected device
        /// </summary> 
        public string Id 
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Local Owner
        /// No description.
        /// </summary> 
        public string LcOwn 
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// Last Mutation Timestamp
        /// The timestamp of the last configuration modification of the l2 external interface
        /// </summary> 
        public string ModTs 
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Endpoints
        /// Endpoints
        /// </summary> 
        public string MonPolDn 
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// Name
        /// Known name of AVS host
        /// </summary> 
        public string Name 
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Configuration Failure Cause Bitmap
        /// No description.
        /// </summary> 
        public string SatmgrCfgFailedBmp 
        {
            get
            {
                return satmgrCfgFailedBmp;
            }
        }

        /// <summary>
        /// Configuration Failure Timestamp
        /// No description.
        /// </summary> 
        public string SatmgrCfgFailedTs 
        {
            get
            {
                return satmgrCfgFailedTs;
            }
        }

        /// <summary>
        /// Configuration State
        /// No description.
        /// </summary> 
        public byte SatmgrCfgState 
        {
            get
            {
                return satmgrCfgState;
            }
        }
        /// <summary>
        /// Add a child to current ManagedObject
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The as cast yields null for an object that is not an AciBase, and that null is added
            // to the child list.
            this.child.Add(mo as AciBase);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses l2ExtIf as the element name, matching the class local name in Meta.
            WriteXml(w, "l2ExtIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children. A dirty object
            // in Dirty mode writes a bare element, because every attribute below is written only
            // in All mode.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("descr", descr);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    // XmlConvert formats the number culture-independently so LoadFromXml can parse
                    // it back with ToUInt16.
                    w.WriteAttributeString("extChasId", XmlConvert.ToString((ushort)extChasId));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("id", id);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", lcOwn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("monPolDn", monPolDn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("name", name);
                }
                if (option == WriteXmlOption.All)
                {
                    // When rn is empty but dn is set, rn is derived from dn. The regex deletes the
                    // longest prefix that ends in a slash lying outside square brackets, using a
                    // balancing group to track bracket depth. For dn sys/ext-[a/b], the slash
                    // inside the brackets is at depth 1 and is rejected, so sys/ is removed and
                    // ext-[a/b] is written.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("satmgrCfgFailedBmp", satmgrCfgFailedBmp);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("satmgrCfgFailedTs", satmgrCfgFailedTs);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("satmgrCfgState", XmlConvert.ToString((byte)satmgrCfgState));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }

                // Children are written after all attributes and before the end tag, so they nest
                // inside this element.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader is positioned on an attribute node.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and also passed to every child loaded below.
            SetHandle(Acihandle);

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

                        case "extChasId":
                            // A value that is not a number, or that exceeds 65535 (such as 70000),
                            // throws. The catch then stores the raw text under ExtChasId in
                            // xtraProperty and leaves extChasId unchanged.
                            this.extChasId = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "id":
                            this.id = r.Value;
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

                        case "rn":
                            // This uses whatever dn holds at this moment. If the rn attribute
                            // comes before dn in the element, dn is still unset and an empty rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "satmgrCfgFailedBmp":
                            this.satmgrCfgFailedBmp = r.Value;
                            break;

                        case "satmgrCfgFailedTs":
                            this.satmgrCfgFailedTs = r.Value;
                            break;

                        case "satmgrCfgState":
                            // Text such as 300 overflows a byte and goes to the catch in the same
                            // way as a failed extChasId.
                            this.satmgrCfgState = XmlConvert.ToByte(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // letter upper-cased, so unknown server attributes survive loading.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
                }
                catch
                {
                    // Any failure in the switch, whether a parse error or a failing Add, ends
                    // here, and the raw value is stored with the indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if (empty) return;

            // Each child's LoadFromXml consumes up to and including its own end tag. The first
            // EndElement seen here is therefore this element's own, and text or other node types
            // are skipped.
            while (r.Read())
            {
                // end of element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Child element creation.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the concrete class. The child is added before it
                    // loads so the list keeps document order.
                    AciBase c = ClassFactory.CreateObject(r.Name);

                    child.Add(c);
                    c.LoadFromXml(r, Acihandle);
                    continue;
                }
            }
        }

        /// <summary>
        /// Check and make Rn
        /// </summary>
        public override string MakeRn()
        {
        	// For id 101 this gives ext-[101], and a null id gives ext-[] because string.Format
        	// treats a null argument as empty.
        	return string.Format("ext-[{0}]", this.id);
        }

        /// <summary>
        /// Make parent Dn
        /// </summary>
        public string MakePDn()
        {
            // The format string has no placeholders, so the result is always the fixed text sys.
            return string.Format("sys");
        }
    }
}
