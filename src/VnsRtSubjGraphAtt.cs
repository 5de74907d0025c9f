/*
 * Turns one vnsRtSubjGraphAtt XML element into an object of a managed-object tree and writes it
 * back. LoadFromXml fills the private fields from known attributes, keeps the rest in
 * xtraProperty, and recurses into nested elements created by ClassFactory. WriteXml writes those
 * attributes and then the children. tDn is the naming property: the two-argument constructor sets
 * it, and MakeRn wraps it in brackets after a fixed prefix, as Meta's pattern describes. An empty
 * rn is instead recovered from dn with a bracket-aware regex.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class VnsRtSubjGraphAtt : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this constant to dirtyMask0 outright, so bits set there earlier are
        /// replaced, not kept.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        public VnsRtSubjGraphAtt()
        {
        }

        public VnsRtSubjGraphAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with pMo before storing tDn, so pMo must be non-null. tDn is the value MakeRn
        /// later places inside the brackets.
        /// </summary>
        public VnsRtSubjGraphAtt(ManagedObject pMo, string tDn)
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

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vzSubj"}, new string[]{"0-4294967295"});

        /// <summary>
        /// TDnMeta is Naming here, unlike the read-only descriptors around it, and MakeRn builds
        /// the relative name from tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern "rtvzSubjGraphAtt-{[TDn]}" is what MakeRn fills in. The privileges admin and
        /// nw-svc-policy repeat those in AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtSubjGraphAtt", "vnsRtSubjGraphAtt", "rtvzSubjGraphAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "nw-svc-policy"}, new AciPropertyMeta[]{
        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
        }
        );

        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-policy" };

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

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtSubjGraphAtt", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, a clean object is skipped along with its children. Otherwise
        /// the element is opened, but attributes appear only under All, so any other option leaves
        /// it bare before the children are written.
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
            if ((option == WriteXmlOption.All))
            {
                    // A null or empty rn is replaced by dn minus everything up to its last slash
                    // outside brackets. For example, dn "uni/tn-a/rtvzSubjGraphAtt-[uni/tn-a/b]"
                    // yields "rtvzSubjGraphAtt-[uni/tn-a/b]", because slashes inside the brackets
                    // leave group d non-empty and (?(d)(?!)) refuses them.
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
            // Written after the attributes, since XmlWriter allows no attribute once content is
            // written, and before WriteEndElement so the children nest.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved now because IsEmptyElement reads false once the reader sits on an attribute.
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
                    		// The fallback needs dn from an earlier attribute of this element. If
                    		// rn comes first, any dn left from before this call is used, and a
                    		// null or empty one leaves rn empty.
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
                        default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Any exception in the try lands here, and the value is stored through the
                    // indexer, so a failing Add does not stop the remaining attributes.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content; reading on would pull the parent's next nodes
            // in as children.
            if (empty)
            {
                return;
            }
            while (r.Read())
            {
                // Assumes each child's LoadFromXml, like this one, stops at its own end tag, so
                // the EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each element name goes to ClassFactory.CreateObject, and the child is loaded
                // with the same handle as this object.
                AciBase cm = ClassFactory.CreateObject(r.Name);
                child.Add(cm);
                cm.LoadFromXml(r, Acihandle);
            }
        }



        public override string MakeRn()
        {
            // For example, tDn "uni/tn-a/b" gives "rtvzSubjGraphAtt-[uni/tn-a/b]". tDn is a format
            // argument, not part of the format, so braces in it are copied as text, and a null tDn
            // yields "rtvzSubjGraphAtt-[]".
            return string.Format("rtvzSubjGraphAtt-" + "[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Always the literal text "None"; no field is read.
            return string.Format("None");
        }
    }
}
