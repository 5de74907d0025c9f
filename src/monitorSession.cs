/*
 * Represents one monitor-session managed object. Static metadata describes its fourteen
 * properties, its rn template and its privilege list, and instance fields hold the values read
 * from XML. LoadFromXml copies a reader's attributes into those fields and sends unknown or
 * unparsable attributes to xtraProperty. It then creates each child element through ClassFactory
 * and loads it recursively with the same handle. WriteXml reverses this: it emits one element,
 * writes every attribute only when asked for All, then hands off to childWriteXml. MakeRn builds
 * the relative name from name, and both directions fall back to deriving rn from dn when rn is
 * empty.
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
	public partial class MonitorSession : ManagedObject
	{
        #region Mo Meta
        /// <summary>
        /// Holds one entry, "admin". Meta below is given its own array literal, so changing this
        /// array does not change what Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        /// <summary>
        /// The three listed strings are the accepted states. The property is typed as string, so
        /// LoadFromXml stores whatever text arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta (
            "AdminSt", 
            "adminSt", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null,
            null, 
            new string[] {"defaultValue", "disabled", "enabled", },
            new string[] {"0-4294967295", }
        );
        /// <summary>
        /// Accepts up to 128 characters from the listed letters, digits, space and punctuation. The
        /// pattern lives only in metadata, because LoadFromXml assigns descr without matching it.
        /// </summary>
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
        /// Declared as a byte with range 1-48. The field is 0 until an id attribute is read, and
        /// XmlConvert.ToByte accepts 0-255, so a loaded value outside 1-48 is still stored.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta (
            "Id", 
            "id", 
            typeof (byte),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.CreateOnly, 
            null,
            null,
            null, 
            new string[] {},
            new string[] {"1-48", }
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
        /// <summary>
        /// Expects a four-digit year, month 01-12, day 00-31, 'T' and a 24-hour time. A three-digit
        /// fraction and an offset starting with '+' are optional. The word "never" is also listed
        /// as an accepted value.
        /// </summary>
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
        /// The naming property of this class: 1-64 letters, digits, '-', '.', ':' or '_'. MakeRn
        /// embeds it after "session-".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta (
            "Name", 
            "name", 
            typeof (string),
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,64}", 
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
        /// <summary>
        /// Any run of digits, then hh:mm:ss and a literal dot; the three digits after the dot are
        /// optional. "12:01:02:03.456" and "0:23:59:59." both fit.
        /// </summary>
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
        /// Up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". The empty string also fits, because every part is optional.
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
        /// Joins the class metadata: the XML name monitorSession, the rn template session-{name}
        /// that MakeRn follows, three related class names, the admin privilege and all fourteen
        /// property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta (
            "MonitorSession", 
            "monitorSession", 
            "session-{name}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {"MonitorERDest", "MonitorLocalDest", "MonitorSource", },
            new string[] {"admin"},                new AciPropertyMeta[] {AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, OperStMeta, OperStQualMeta, RnMeta, SpanCfgFailedBmpMeta, SpanCfgFailedTsMeta, SpanCfgStateMeta, StatusMeta, }
        );
        #endregion

        /// <summary>
        /// Backing fields that LoadFromXml fills and WriteXml writes back. Strings stay null and
        /// numbers stay 0 until their attribute is read.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string descr;
        private byte id;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operSt;
        private string operStQual;
        private string spanCfgFailedBmp;
        private string spanCfgFailedTs;
        private byte spanCfgState;
        /// <summary>
        /// The value 15 sets the four lowest bits. MarkDirty copies it over the existing dirtyMask0
        /// rather than OR-ing it in.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        public MonitorSession()
        {
        }

        /// <summary>
        /// Links the object to its parent in both directions: it stores the parent reference first,
        /// then passes this instance to the parent's AddManagedObject. A null pMo fails with
        /// NullReferenceException at that second call.
        /// </summary>
        public MonitorSession(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getters only. Values reach these fields through LoadFromXml.
        /// </summary>
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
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


        public byte Id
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


        /// <exclude />
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the child list. Unlike the parent-taking constructor, it does
            // not call SetParentManagedObject.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses monitorSession as the element name and passes the option on unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "monitorSession", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // For Dirty on a clean object nothing is written, not even an empty element.
            // childWriteXml is never reached, so the children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute has this same guard. With any option other than All, including Dirty
            // on a dirty object, the element is written bare and holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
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
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the byte as plain invariant decimal, so 12 becomes "12", which
                // ToByte in LoadFromXml reads back.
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
                // When rn is empty but dn is set, rn comes from dn. The balancing-group pattern
                // matches the longest prefix that ends in a slash outside square brackets, and
                // that prefix is deleted. For dn "sys/monitor/session-s1" the result is
                // "session-s1".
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
            // Children are written after every attribute and before the end tag, so they nest
            // inside this element. Each one gets the same option and applies its own dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, the reader reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle is passed to
            // every child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            {
                                this.adminSt = r.Value;
                                break;
                            }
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
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "id":
                            {
                                // XmlConvert.ToByte throws for text that is not an integer in
                                // 0-255. For example, id="300" raises OverflowException; the catch
                                // then records the raw text in xtraProperty and id keeps its
                                // previous value.
                                this.id = System.Xml.XmlConvert.ToByte(r.Value);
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
                        case "rn":
                            {
                                // Deriving rn from dn only works if the dn attribute was read
                                // earlier. If an empty rn comes before dn in the attribute order,
                                // rn stays empty.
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
                                this.spanCfgState = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        default:
                            {
                                // Unrecognised attributes are kept in xtraProperty rather than
                                // dropped. If Add throws, the catch below assigns the value
                                // through the indexer instead.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the cases above, conversion errors included, lands here and
                    // is recorded as the raw attribute text. The rest of the attributes and the
                    // children still load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for, so loading ends
            // once its attributes are read.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // Each child loads through its own LoadFromXml before this loop continues. If each
                // child consumes its own end tag, the first EndElement seen here closes this
                // element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Skips text, whitespace, comments and any other non-element node between
                // children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                string localName = r.Name;
                // ClassFactory chooses the concrete type from the element name. The child is added
                // to the list before loading, so it stays in the list even if its own load throws.
                AciBase aCIObject = ClassFactory.CreateObject(localName);
                this.child.Add(aCIObject);
                aCIObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For name "s1" this gives "session-s1". A null name gives "session-", because
            // string.Format renders null as an empty string.
            string rn = string.Format(@"session-{0}", this.name);
            return rn;
        }

        public string MakePDn()
        {
            // Returns a fixed parent DN without reading any field. A format string with no
            // placeholders comes back unchanged.
            return string.Format(@"sys/monitor");
        }


    } 

}
