/*
 * Reads one fvRtEctx XML element into private fields and writes them back out. LoadFromXml copies
 * each known attribute into its field and recursively builds child objects through ClassFactory.
 * WriteXml emits the same attributes and then hands off to childWriteXml for the children. Outside
 * parsing, tDn is the only field a caller can set, through a constructor. MakeRn and the static
 * Meta both build the relative name from tDn.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using System.Xml;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;


    public class FvRtEctx : ManagedObject 
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndexMap = null;

        public FvRtEctx() : base()
        {
        }

        public FvRtEctx(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Stores tDn in addition to parenting, so MakeRn can produce the relative name before any
        /// XML is loaded.
        /// </summary>
        public FvRtEctx(ManagedObject pMo, string tDn)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns FLD_MASK0 (0xf, the low four bits) instead of OR-ing it in, so any earlier bits
        /// in dirtyMask0 are replaced.
        /// </summary>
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

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// Only appends to the child list; it does not call SetParentManagedObject or
        /// AddManagedObject as the parenting constructors do.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtEctx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is written only under WriteXmlOption.All. A dirty object written in
            // Dirty mode therefore gets a bare start tag, followed only by its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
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
                // When rn is empty but dn is set, rn is taken from dn. The balancing-group pattern
                // matches from the start up to the last slash outside square brackets, and that
                // prefix is removed. For dn "uni/tn-a/rtl3extEctx-[uni/tn-a/out-b]" the slashes
                // inside the brackets are skipped, leaving "rtl3extEctx-[uni/tn-a/out-b]". If dn
                // has no slash outside brackets, nothing matches and dn is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto attributes. On an attribute node IsEmptyElement
            // reports false, and a self-closing element would then have the nodes after it read as
            // its children.
            bool isEmpty = r.IsEmptyElement;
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
                        // The value is derived from dn only if dn came earlier in the attribute
                        // list. If rn comes first, an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            	}
            	catch(Exception)
            	{
            		// Any exception thrown inside the switch lands here, and the attribute is then
            		// stored through the xtraProperty indexer rather than Add.
            		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            	}
            }

            if (isEmpty)
            {
                return;
            }

            // Read moves off the attributes into the content. Each child's LoadFromXml consumes
            // its own subtree, so the first EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name chooses the class. The child joins the list before it loads and
                // receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }



        /// <summary>
        /// For tDn "uni/tn-a/out-b" this gives "rtl3extEctx-[uni/tn-a/out-b]"; a null tDn yields
        /// "rtl3extEctx-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtl3extEctx-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

        public static String[] AccessPrivilege = new String[]
        {
            "admin",
            "tenant-connectivity-l3"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"l3extOut", @"unspecified" }, new string[] {"0-4294967295" });
        /// <summary>
        /// Naming access matches tDn's role in MakeRn and in the "rtl3extEctx-{[TDn]}" pattern of
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Ties the class and XML names, naming pattern, the two privileges and the seven property
        /// metas into one OutputOnly description.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtEctx", "fvRtEctx", "rtl3extEctx-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { 
            "admin",
            "tenant-connectivity-l3"
            }, new AciPropertyMeta[] { 
				DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta			});
	}
}
