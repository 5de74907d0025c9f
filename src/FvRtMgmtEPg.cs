/*
 * Keeps a single XML-backed record named by the DN of its target. Its lcOwn, modTs, tCl and tDn
 * values are exposed only through getters. LoadFromXml reads attributes into the fields, derives
 * rn from dn when needed, and recurses into child elements through ClassFactory. WriteXml writes
 * the attributes back and then the children. The static metadata lists each property's XML name,
 * access type and permitted values, and binds TDn to the "rtvmmMgmtEPg-{[TDn]}" name that MakeRn
 * builds. The parent-taking constructors add the object to its parent immediately, so it is
 * reachable from the parent before tDn is set.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	public class FvRtMgmtEPg : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		/// <summary>
		/// Assigned wholesale by MarkDirty; 15 has the four lowest bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] { "" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// modTs values follow year-month-dayThour:minute:second, with an optional three-digit
		/// fraction and an optional +hh:mm offset; "never" is an allowed value as well.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The only property marked ReadWrite; its pattern describes lists such as
		/// "created,deleted" built from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vmmCtrlrP"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The rn template here must match the string MakeRn formats, since TDn, the Naming
		/// property, is what fills the brackets.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRtMgmtEPg", "fvRtMgmtEPg", "rtvmmMgmtEPg-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        #region Constructor

		public FvRtMgmtEPg()
		{
		}
		/// <summary>
		/// Links to pMo before adding itself to pMo's children; passing null fails no later than
		/// AddManagedObject.
		/// </summary>
		public FvRtMgmtEPg(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
       /// <summary>
       /// The object is registered with pMo before tDn is stored, so the parent briefly holds it
       /// with a null tDn.
       /// </summary>
       public FvRtMgmtEPg(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
        #endregion
        /// <summary>
        /// Mov (move) marks all property as dirty
        /// </summary>
        public override void MarkDirty()
		{
            // Overwrites rather than merges, so all four bits become dirty regardless of the
            // earlier state.
            dirtyMask0 = FvRtMgmtEPg.FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }


		/// <summary>
		/// Appends mo to the child list without setting its parent link, which the constructors do.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
           child.Add(mo);
        }

        #region WriteXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtMgmtEPg", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object is omitted entirely in Dirty mode, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute is guarded by All, so Dirty mode writes only the element name and
            // its children.
            if(option == WriteXmlOption.All){w.WriteAttributeString("childAction", childAction);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("dn", dn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("lcOwn", lcOwn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("modTs", modTs);}
            // The fallback rn is the part of dn after its last slash outside brackets:
            // "uni/a/rtvmmMgmtEPg-[uni/b/c]" gives "rtvmmMgmtEPg-[uni/b/c]", because slashes
            // nested in [...] are ignored.
            if(option == WriteXmlOption.All){w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)==true && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("status", status);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tCl", tCl);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tDn", tDn);}

            // The option is passed on, so each child decides for itself whether it is dirty enough
            // to be written.
            childWriteXml(w, option);      

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null )
        {
            // Must be taken first; after MoveToNextAttribute the reader is on an attribute, where
            // IsEmptyElement is false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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

                        case "rn":
                            // Attribute order matters here: dn must come earlier in the element
                            // for an empty rn to be derived.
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

                        default:
                            // Any attribute without a field is stored in xtraProperty, keyed by
                            // its name with the first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // When storing throws, the indexer overwrites instead, so a repeated or
                    // troublesome name keeps its last value without ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // Self-closing elements have neither children nor an end tag, so the method stops
            // here.
            if (isEmpty) return;
            while (r.Read())
            {
                // Nested children return after their own end tags, so the EndElement that reaches
                // this loop is this element's.
                if (r.NodeType == XmlNodeType.EndElement) { return; }

                // Skips text, whitespace and comments between child elements.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // ClassFactory picks the class from the element name; the child is listed before
                // it loads its own subtree.
                AciBase Child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(Child);
                Child.LoadFromXml(r,Acihandle);
            }
        }
        #endregion

        #region Name_Normalization
        public override string MakeRn()
        {
            // tDn "uni/x" becomes "rtvmmMgmtEPg-[uni/x]"; a null tDn formats as an empty string
            // inside the brackets.
            return string.Format("rtvmmMgmtEPg-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Always yields the fixed text "None", independent of any field.
            return String.Format("None");
        }
        #endregion
	}
}
