/*
 * Holds one record named by the DN it points to. Its fields are strings that outside code can only
 * read, loaded from and written back to XML. LoadFromXml fills the fields from attributes,
 * rebuilds rn from dn when rn arrives empty, and then builds child objects recursively through
 * ClassFactory. WriteXml emits the same attributes followed by the children. The static meta
 * objects describe each property's XML name, access type and allowed values, and tie tDn to the
 * naming template that MakeRn reproduces. The constructors that take a parent register the new
 * object with it before any field is set.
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
	public class FvRtMgmtBD : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0; the value 15 sets the four lowest bits at
		/// once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l2" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern describes year-month-dayThour:minute:second, with months 01–12 and hours
		/// 00–23, an optional three-digit fraction and an optional +hh:mm offset; "never" is listed
		/// beside defaultValue as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// status is the only ReadWrite property; its pattern describes comma-joined lists of
		/// created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "mgmtInB", "unspecified"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The template "rtmgmtMgmtBD-{[TDn]}" must stay in step with the string MakeRn formats,
		/// since TDn is the one Naming property substituted into it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRtMgmtBD", "fvRtMgmtBD", "rtmgmtMgmtBD-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "tenant-connectivity-l2"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        #region Constructor

		public FvRtMgmtBD()
		{
		}
		/// <summary>
		/// Sets the parent link first and then adds the object to pMo's children; a null pMo cannot
		/// get past the AddManagedObject call.
		/// </summary>
		public FvRtMgmtBD(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
       /// <summary>
       /// tDn is assigned only after registration, so the parent already holds the object while its
       /// naming value is still null.
       /// </summary>
       public FvRtMgmtBD(ManagedObject pMo, string tDn)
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
            // Assigns the whole mask instead of OR-ing bits in, so any earlier partial dirty state
            // becomes all-dirty.
            dirtyMask0 = FvRtMgmtBD.FLD_MASK0;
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
		/// Only appends to the child list; unlike the constructors it does not call
		/// SetParentManagedObject on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
           child.Add(mo);
        }

        #region WriteXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtMgmtBD", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, and its children are skipped along
            // with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Attributes are written only in All mode, so a changed object in Dirty mode yields a
            // bare element wrapping its children.
            if(option == WriteXmlOption.All){w.WriteAttributeString("childAction", childAction);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("dn", dn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("lcOwn", lcOwn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("modTs", modTs);}
            // With rn empty and dn set, the regex removes everything up to the last slash outside
            // square brackets; balancing groups keep slashes inside a bracketed DN, so
            // "uni/tn-a/BD-b/rtmgmtMgmtBD-[uni/tn-x]" gives "rtmgmtMgmtBD-[uni/tn-x]".
            if(option == WriteXmlOption.All){w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)==true && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("status", status);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tCl", tCl);}
            if(option == WriteXmlOption.All){w.WriteAttributeString("tDn", tDn);}

            // Children receive the same option, so the Dirty check is applied to each of them
            // separately.
            childWriteXml(w, option);      

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null )
        {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false.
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
                            // Relies on dn having been read already: an empty rn attribute that
                            // comes before dn leaves rn empty.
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
                            // Unrecognised attributes are kept in xtraProperty under their name
                            // with its first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // If storing throws, for example on a name already present, the indexer
                    // assignment keeps the latest value and the load continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's content.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child's call consumes its own subtree through its end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }

                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name selects the class, and the child joins the list before its own
                // attributes and children are read.
                AciBase Child = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(Child);
                Child.LoadFromXml(r,Acihandle);
            }
        }
        #endregion

        #region Name_Normalization
        public override string MakeRn()
        {
            // tDn "uni/tn-x/BD-y" yields "rtmgmtMgmtBD-[uni/tn-x/BD-y]"; a null tDn formats as
            // empty, giving "rtmgmtMgmtBD-[]".
            return string.Format("rtmgmtMgmtBD-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Returns the literal "None" whatever tDn, dn or the parent hold.
            return String.Format("None");
        }
        #endregion
	}
}
