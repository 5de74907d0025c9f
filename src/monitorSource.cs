/*
 * Represents one monitor-source managed object, whose relative name is built from six values:
 * type, mode and dir, plus from, to and port in brackets. Static metadata holds nineteen property
 * descriptors, the rn template and the admin privilege, and instance fields keep the values read
 * from XML. LoadFromXml copies attributes into fields, moves unknown or unparsable ones into
 * xtraProperty, and then loads each child element created by ClassFactory. WriteXml writes the
 * element back, with every attribute only when asked for All, followed by its children. One
 * constructor also seeds from, to and port while linking the object to its parent.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
	public partial class MonitorSource : ManagedObject
	{
        #region Mo Meta
        /// <summary>
        /// Holds one entry, "admin". This array is separate from the array literal passed to Meta
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta (
            "Descr", 
            "descr", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Direction is one of the five listed strings. It is a naming property, and MakeRn places
        /// it after "-d-".
        /// </summary>
        public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta (
            "Dir", 
            "dir", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null,
            null, 
            new string[] {"both", "defaultValue", "in", "none", "out", },
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta (
            "Dn", 
            "dn", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            (uint)0, 
            (uint)256,
            null, 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Accepts "unknown", or vlan-, vxlan- or nvgre- followed by a number with no leading zero,
        /// such as "vlan-10". It is a naming property, and MakeRn wraps it in brackets after
        /// "-ef-".
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta (
            "From", 
            "from", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null,
            @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Here id is a ushort with range 1-65535, unlike the byte-sized id of the session class.
        /// The field stays 0 until an id attribute is loaded.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta (
            "Id", 
            "id", 
            typeof (ushort),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.CreateOnly, 
            null,
            null,
            null, 
            new string[] {},
            new string[] {"1-65535", }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta (
            "LcOwn", 
            "lcOwn", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null, 
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta (
            "ModTs", 
            "modTs", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue", "never", },
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Mode is a naming property limited to access, fabric or defaultValue. It follows "-m-" in
        /// the rn.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta (
            "Mode", 
            "mode", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null,
            null, 
            new string[] {"access", "defaultValue", "fabric", },
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// In this class name is read-write rather than naming and may be empty (0 to 64
        /// characters). MakeRn does not use it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta (
            "Name", 
            "name", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}", 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta (
            "OperSt", 
            "operSt", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null, 
            new string[] {"defaultValue", "down", "failed", "up", },
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta (
            "OperStQual", 
            "operStQual", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            (uint)0, 
            (uint)512,
            null, 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Port is a naming property with no pattern. MakeRn puts it in brackets, so any slash
        /// inside the value is not taken as a dn separator by the rn fallback pattern.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta (
            "Port", 
            "port", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            (uint)0, 
            (uint)256,
            null, 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta (
            "Rn", 
            "rn", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            (uint)0, 
            (uint)256,
            null, 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta SpanCfgFailedBmpMeta = new AciPropertyMeta (
            "SpanCfgFailedBmp", 
            "spanCfgFailedBmp", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null, 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta SpanCfgFailedTsMeta = new AciPropertyMeta (
            "SpanCfgFailedTs", 
            "spanCfgFailedTs", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        public static readonly AciPropertyMeta SpanCfgStateMeta = new AciPropertyMeta (
            "SpanCfgState", 
            "spanCfgState", 
            typeof (byte),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null, 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Takes up to three comma-separated words from created, modified and deleted, or nothing
        /// at all. LoadFromXml stores the text without checking it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta (
            "Status", 
            "status", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Uses the same pattern as From. MakeRn puts it in brackets after "-et-".
        /// </summary>
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta (
            "To", 
            "to", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null,
            @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", 
            new string[] {},
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Type is port, encap, port-encap or defaultValue. It leads the rn right after "src-".
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta (
            "Type", 
            "type", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null,
            null, 
            new string[] {"defaultValue", "encap", "port", "port-encap", },
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// The rn template names the six naming properties, with From, To and Port in brackets,
        /// which is the same shape MakeRn produces. The class-name array is empty, whereas the
        /// session class lists three names, and the nineteen property metas follow.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta (
            "MonitorSource", 
            "monitorSource", 
            "src-{type}-m-{mode}-d-{dir}-ef-{[From]}-et-{[To]}-p-{[Port]}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {},
            new string[] {"admin"},                new AciPropertyMeta[] {DescrMeta, DirMeta, DnMeta, FromMeta, IdMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, OperStMeta, OperStQualMeta, PortMeta, RnMeta, SpanCfgFailedBmpMeta, SpanCfgFailedTsMeta, SpanCfgStateMeta, StatusMeta, ToMeta, TypeMeta, }
        );
        #endregion


        /// <summary>
        /// Backing fields for the properties below. LoadFromXml fills them, and the three-value
        /// constructor also sets from, to and port.
        /// </summary>
        private string childAction;
        private string descr;
        private string dir;
        private string from;
        private ushort id;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string name;
        private string operSt;
        private string operStQual;
        private string port;
        private string spanCfgFailedBmp;
        private string spanCfgFailedTs;
        private byte spanCfgState;
        private string to;
        private string type;
        /// <summary>
        /// The value 15 sets the four lowest bits of dirtyMask0. MarkDirty assigns it outright, so
        /// any other bits already set are cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        public MonitorSource()
        {
        }

        /// <summary>
        /// Stores the parent first, then passes this instance to the parent's AddManagedObject. A
        /// null pMo throws NullReferenceException on that call.
        /// </summary>
        public MonitorSource(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Seeds only from, to and port; type, mode and dir stay null. With from "unknown", to
        /// "unknown" and port "p1", MakeRn then yields
        /// "src--m--d--ef-[unknown]-et-[unknown]-p-[p1]".
        /// </summary>
        public MonitorSource(ManagedObject pMo, string from, string to, string port)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.from = from;
            this.to = to;
            this.port = port;
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }


        public string Descr
        {
            get
            {
                return this.descr;
            }
        }


        public string Dir
        {
            get
            {
                return this.dir;
            }
        }


        /// <summary>
        /// Holds whichever value was set last: the one from the three-value constructor or a later
        /// from attribute read by LoadFromXml.
        /// </summary>
        public string From
        {
            get
            {
                return this.from;
            }
        }


        /// <summary>
        /// Widened to ushort to fit the declared 1-65535 range, and parsed with ToUInt16 when
        /// loading.
        /// </summary>
        public ushort Id
        {
            get
            {
                return this.id;
            }
        }


        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }


        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        public string Mode
        {
            get
            {
                return this.mode;
            }
        }


        public string Name
        {
            get
            {
                return this.name;
            }
        }


        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }


        public string OperStQual
        {
            get
            {
                return this.operStQual;
            }
        }


        public string Port
        {
            get
            {
                return this.port;
            }
        }


        public string SpanCfgFailedBmp
        {
            get
            {
                return this.spanCfgFailedBmp;
            }
        }


        public string SpanCfgFailedTs
        {
            get
            {
                return this.spanCfgFailedTs;
            }
        }


        public byte SpanCfgState
        {
            get
            {
                return this.spanCfgState;
            }
        }


        public string To
        {
            get
            {
                return this.to;
            }
        }


        public string Type
        {
            get
            {
                return this.type;
            }
        }


        /// <exclude />
        public void AddChild(ManagedObject mo)
        {
            // Adds the object to the child list directly. It does not set the parent link the way
            // the parent-taking constructors do.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name monitorSource with the caller's option.
            this.WriteXml(w, "monitorSource", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object written with Dirty produces no output at all, children included,
            // because the method returns before anything is started.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute needs option == All. For any other option, the element carries no
            // attributes and only wraps its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dir", this.dir);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("from", this.from);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the ushort as plain decimal, so 65535 becomes "65535".
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mode", this.mode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operStQual", this.operStQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("port", this.port);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn with a known dn is rebuilt from the dn's last segment outside
                // brackets. For dn
                // "sys/monitor/session-s1/src-port-m-access-d-both-ef-[unknown]-et-[unknown]-p-[x/y]",
                // the slash inside "[x/y]" is skipped, giving
                // "src-port-m-access-d-both-ef-[unknown]-et-[unknown]-p-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgFailedBmp", this.spanCfgFailedBmp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgFailedTs", this.spanCfgFailedTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spanCfgState", System.Xml.XmlConvert.ToString(this.spanCfgState));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("to", this.to);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            // The same option goes to every child, so with Dirty each child decides for itself
            // whether to appear.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes; an attribute node always reports false for
            // IsEmptyElement.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before parsing, and the same handle is given to every child created in the loop
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each recognised attribute name has its own case. Anything else reaches
                    // default and is kept under the name produced by Utils.FirstCharUpper.
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }
                        case "dir":
                            {
                                this.dir = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "from":
                            {
                                this.from = r.Value;
                                break;
                            }
                        case "id":
                            {
                                // ToUInt16 rejects text outside 0-65535. For example, id="70000"
                                // or id="-1" throws OverflowException; the catch stores the raw
                                // text in xtraProperty and id is left as it was.
                                this.id = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "mode":
                            {
                                this.mode = r.Value;
                                break;
                            }
                        case "name":
                            {
                                this.name = r.Value;
                                break;
                            }
                        case "operSt":
                            {
                                this.operSt = r.Value;
                                break;
                            }
                        case "operStQual":
                            {
                                this.operStQual = r.Value;
                                break;
                            }
                        case "port":
                            {
                                this.port = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Only an empty rn with a dn already read is replaced from dn.
                                // Attribute order matters: if rn comes before dn, an empty rn
                                // stays empty.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "spanCfgFailedBmp":
                            {
                                this.spanCfgFailedBmp = r.Value;
                                break;
                            }
                        case "spanCfgFailedTs":
                            {
                                this.spanCfgFailedTs = r.Value;
                                break;
                            }
                        case "spanCfgState":
                            {
                                // spanCfgState is a byte, so values above 255 throw and end up in
                                // xtraProperty instead.
                                this.spanCfgState = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "to":
                            {
                                this.to = r.Value;
                                break;
                            }
                        case "type":
                            {
                                this.type = r.Value;
                                break;
                            }
                        default:
                            {
                                // Keeps unknown attributes so none are lost. Any exception from
                                // Add is handled by the catch, which assigns through the indexer.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    // Records the raw text for any failed attribute, so one bad value does not
                    // stop the remaining attributes or the children from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing source element has no content, so loading stops after its attributes.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // Once every child has consumed its own subtree, this EndElement is the close tag
                // of this element, and loading ends.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Skips whitespace, text, comments and other non-element nodes.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                string localName = r.Name;
                // The element name decides the concrete child type. The child is listed before it
                // loads and then reads its own subtree with the shared handle.
                AciBase aCIObject = ClassFactory.CreateObject(localName);
                this.child.Add(aCIObject);
                aCIObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With type "port", mode "access", dir "both", from "vlan-10", to "unknown" and port
            // "x", this gives "src-port-m-access-d-both-ef-[vlan-10]-et-[unknown]-p-[x]". Any null
            // value prints as empty between its separators.
            string rn = string.Format(@"src-{0}-m-{1}-d-{2}-ef-[{3}]-et-[{4}]-p-[{5}]", this.type, this.mode, this.dir, this.from, this.to, this.port);
            return rn;
        }

        public string MakePDn()
        {
            // Returns the literal text "None" without reading any field, so the result is the same
            // for every instance.
            return string.Format(@"None");
        }


    } 

}
