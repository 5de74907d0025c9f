/*
 * Reads and writes one vnsRtTarget XML element as a node in a managed-object tree. Parsing stores
 * known attributes in private fields, sends unknown ones to xtraProperty, and loads nested
 * elements as children made by ClassFactory. Writing emits the same attributes, then the children,
 * inside one element. tDn names the object: the two-argument constructor stores it, and MakeRn
 * brackets it after "rttarget-", matching the pattern in Meta. An empty rn is derived from dn by
 * stripping every segment before the last top-level slash.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class VnsRtTarget : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty sets dirtyMask0 to this value as a whole, replacing earlier bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public VnsRtTarget()
        {
        }

        public VnsRtTarget(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// pMo must not be null because AddManagedObject is called on it. tDn is set after
        /// registration and feeds MakeRn.
        /// </summary>
        public VnsRtTarget(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// LoadFromXml copies tCl as read, without checking it against these listed values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vnsMRel"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Besides the "rttarget-{[TDn]}" pattern that MakeRn follows, this lists only the admin
        /// privilege, the same single entry as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtTarget", "vnsRtTarget", "rttarget-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{
        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        }
        );

        public static string[] AccessPrivilege = new string[] { "admin" };

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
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
        /// Only appends to child: no parent link is set on mo, and the same object can be appended
        /// more than once.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtTarget", option);
        }

        /// <summary>
        /// Every attribute is gated on WriteXmlOption.All. Under Dirty, a clean object returns at
        /// once, children included, while a dirty one is written as a bare element followed by its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("modTs", this.modTs);
            }
            // In the rn fallback, the named group d is pushed at each [ and popped at each ], and
            // the conditional fails while d is non-empty. So a slash inside a bracketed part such
            // as rttarget-[uni/x] never ends the stripped prefix.
            if ((option == WriteXmlOption.All))
            {
                    // Derived rn example: dn "uni/a/rttarget-[b]" gives "rttarget-[b]".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All))
            {
                    w.WriteAttributeString("tDn", this.tDn);
            }
            // Comes after the attributes, since XmlWriter refuses attributes once content has been
            // written.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, after which IsEmptyElement would report false
            // for the attribute node.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                    	case "childAction":
                    	{
                    		childAction = r.Value;
                    		break;
                    	}
                    	case "dn":
                    	{
                    		dn = r.Value;
                    		break;
                    	}
                    	case "lcOwn":
                    	{
                    		lcOwn = r.Value;
                    		break;
                    	}
                    	case "modTs":
                    	{
                    		modTs = r.Value;
                    		break;
                    	}
                    	case "rn":
                    	{
                    		// Attribute order matters: dn must precede rn for the fallback to use
                    		// this element's dn. Otherwise, whatever dn held before this call is
                    		// used, or rn stays empty.
                    		rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    		break;
                    	}
                    	case "status":
                    	{
                    		status = r.Value;
                    		break;
                    	}
                    	case "tCl":
                    	{
                    		tCl = r.Value;
                    		break;
                    	}
                    	case "tDn":
                    	{
                    		tDn = r.Value;
                    		break;
                    	}
                        // Any name not listed above, namespace declarations included, is kept in
                        // xtraProperty rather than dropped.
                        default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Reached when anything in the try throws; the indexer write lets loading
                    // continue with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing element; the loop below would otherwise read past it
            // into sibling nodes.
            if (empty)
            {
                return;
            }
            // Skips text and other non-element nodes and builds each child element via
            // ClassFactory. It ends at the first EndElement, which is this element's own when
            // children consume their own subtrees.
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
                AciBase cm = ClassFactory.CreateObject(r.Name);
                child.Add(cm);
                cm.LoadFromXml(r, Acihandle);
            }
        }



        public override string MakeRn()
        {
            // For tDn "uni/tn-a/b" this returns "rttarget-[uni/tn-a/b]"; a null tDn gives
            // "rttarget-[]".
            return string.Format("rttarget-" + "[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" without reading any field.
            return string.Format("None");
        }
    }
}
