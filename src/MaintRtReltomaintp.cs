/*
 * Holds one managed object, named by the target dn in tDn, together with its owner, modification
 * time and target class, as XML values. The static AciPropertyMeta entries and Meta describe each
 * attribute and the object, and they list the same two privileges. Constructors optionally attach
 * the instance to a parent. LoadFromXml reads attributes, unknown attributes and nested children,
 * and WriteXml writes them back; apart from that, callers only read values. The relative name
 * comes from tDn through MakeRn, and an empty rn is recomputed from dn on both read and write.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Represents which policies are the maintenance mode policies for this Managed Object
    /// </summary>
    public class MaintRtReltomaintp : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util" }; 

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The date part needs month 01 to 12 and day 00 to 31, and the time needs hour 00 to 23.
        /// The fractional part, if present, has exactly three digits, and an offset is recognised
        /// only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The only property with read-write access. For example, "deleted" or "created,modified"
        /// fit the pattern, and at most three words can be chained.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "maintUpgStatus", "unspecified" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Being the naming property, TDn fills the bracketed part of the rn template
        /// "rtreltomaintp-{[TDn]}".
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Binds the XML element name "maintRtReltomaintp" and its rn template to the seven
        /// property metas and the privilege list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRtReltomaintp", "maintRtReltomaintp", "rtreltomaintp-{[TDn]}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-util" },
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// These fields are set by LoadFromXml, and tDn also by the two-argument constructor; there
        /// are no setters.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        // Constructor
        public MaintRtReltomaintp()
        {
        }

        public MaintRtReltomaintp(ManagedObject pMo)
        {
            // The parent is recorded first, and then pMo adds this object to its own children.
            SetParentManagedObject(pMo);

             pMo.AddManagedObject(this);
        }

        public MaintRtReltomaintp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
            // Set after registration, so anything pMo does with this object inside
            // AddManagedObject sees tDn as null and MakeRn as "rtreltomaintp-[]".
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Sets the four low bits (15). No attribute write below checks a particular bit; only
            // the IsDirty test in WriteXml depends on this mask.
            dirtyMask0 = 15;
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
            // Only adds mo to the serialized child list; mo's parent is left as it was.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "maintRtReltomaintp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, nothing is written if the object is clean. Otherwise only the element
            // and its children are written, because each attribute needs the All option.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn is rebuilt by cutting dn at its last '/' outside square brackets. The
            // balancing group counts '[' and ']' so that slashes inside a bracketed target are
            // skipped. For example, "p/q/rtreltomaintp-[m/n]" becomes "rtreltomaintp-[m/n]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);

            // Children follow the attributes, since XmlWriter needs all attributes before any
            // child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element rather than an attribute. If
            // the element is empty, the child-reading loop is skipped.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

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
	                         // Derivation works only when dn was read from an earlier attribute of
	                         // the same element; otherwise the empty value stays.
	                         rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
	                        // Extra attributes are keyed by Utils.FirstCharUpper of their name. A
	                        // duplicate key makes Add throw, and the catch then overwrites the
	                        // entry with the later value.
	                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);;
	                        break;
	                }
	            }
	            catch
	            {
	                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;;
	            }
	        }
            if (isEmpty)
                return;

            // Stops at the first EndElement at this level. Every child element is created by
            // ClassFactory from its name, added before loading, and then parses itself recursively
            // with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase _abbasechild = ClassFactory.CreateObject(r.Name);
                child.Add(_abbasechild);
                _abbasechild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, tDn "m/n" yields "rtreltomaintp-[m/n]", which matches what the rn regex
            // extracts from a full dn.
            return string.Format("rtreltomaintp-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Always returns the fixed text "None", whatever the fields hold.
            return "None";
        }

    }
}
