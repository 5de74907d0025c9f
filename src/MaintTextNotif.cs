/*
 * Holds a text notifier object named by its to value, which callers can set through a validated
 * property, unlike the read-only status fields. A dirty bitmask records which values changed, so
 * WriteXml with the Dirty option can emit only those attributes, while All emits everything.
 * LoadFromXml fills fields, extra attributes and children from an XML element without touching
 * that mask. A uid that cannot be parsed is carried as raw text in xtraProperty and written back
 * in place of the numeric field. MakeRn builds "text-" plus to, and MakePDn returns a fixed parent
 * dn.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// A text notifier for maintenance mode activation and deactivation.
    /// </summary>
    public class MaintTextNotif : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util" }; 

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern matches a year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23, minutes
        /// and seconds, followed by an optional three-digit fraction and an optional plus-signed
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Comma-separated created, modified or deleted, up to three words, for example
        /// "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The naming property, limited to 1 to 512 characters, which is the same range the
        /// StringLength attribute on To enforces.
        /// </summary>
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            1, 512, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The only non-string property; LoadFromXml parses it as a ushort.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Unlike the two relation classes, this Meta has InputOutput access and names
        /// MaintRtPolNotif in its first string list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintTextNotif", "maintTextNotif", "text-{to}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput, new string[] { "MaintRtPolNotif" }, new string[] { "admin", "fabric-protocol-util" },
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, ToMeta, UidMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string to;
        private ushort uid;
        /// <summary>
        /// Dirty bit for to, value 16. WriteXml tests the literal bits 1, 2, 4 and 8 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TO = 1<<4;

        // Constructor
        public MaintTextNotif()
        {
        }

        public MaintTextNotif(ManagedObject pMo)
        {
            // This constructor takes no naming value, so to stays null until set through To, which
            // also marks it dirty.
            SetParentManagedObject(pMo);

             pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // 31 sets bits 0 to 4, including FLD_MASK0_TO. A Dirty write that passes the IsDirty
            // check then emits dn, rn, status, to and every extra property.
            dirtyMask0 = 31;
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

        [StringLength(512, MinimumLength = 1)]
        public string To
        {
            get
            {
                return this.to;
            }
            set
            {
                // Validation throws before the dirty bit or the field changes, so a rejected value
                // such as "" (length 0, below the minimum of 1) leaves the object untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "To" });
                // Marks only the to bit. If no other bit is set, a Dirty write emits to as its
                // sole attribute.
                dirtyMask0 |= FLD_MASK0_TO;
                this.to = value;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Only appends mo to the child list written by childWriteXml; it does not set mo's
            // parent.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "maintTextNotif", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Any option other than Dirty writes dn, rn, status, to and the extra properties;
            // under Dirty, each is written only if its bit in dirtyMask0 is set. childAction,
            // lcOwn, modTs and uid appear only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0  )
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn is taken from dn by removing everything up to the last '/' outside
            // square brackets. For example, "a/b/text-ops" gives "text-ops", and a dn without such
            // a slash is kept whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0  )
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0  )
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TO) != 0  )
                w.WriteAttributeString("to", to);
            // A uid that failed to parse on load sits in xtraProperty under "Uid". Skipping the
            // numeric attribute lets the loop below write that raw text instead of also writing
            // the field's value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString( uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0  )
            {
                // Keys stored with Utils.FirstCharUpper are written through Utils.FirstCharLower,
                // and bit 8 gates the whole group in Dirty mode.
                foreach (string _k in xtraProperty.Keys)
                   w.WriteAttributeString(Utils.FirstCharLower(_k), xtraProperty[_k]);
            }

            // Child elements come after every attribute, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the reader moves onto an attribute node, where this flag no longer
            // describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

			// Fields are assigned directly rather than through To, so loading sets no dirty bits
			// and skips the length check on to.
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
	                         // rn can be derived only if dn was read from an earlier attribute;
	                         // otherwise the empty value is stored.
	                         rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                          break;

	                     case "status":
	                         status = r.Value;
	                          break;

	                     case "to":
	                         to = r.Value;
	                          break;

	                     case "uid":
	                         // XmlConvert.ToUInt16 throws on anything that is not a whole number
	                         // from 0 to 65535, such as "70000". The catch then stores the raw
	                         // text under "Uid", and uid keeps its previous value.
	                         uid = XmlConvert.ToUInt16(r.Value);
	                          break;

	                    default:
	                        // A repeated unknown attribute makes Add throw, and the catch
	                        // overwrites the entry, so the last value wins.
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

            // Reads until this element's end tag. Each child element is created by ClassFactory
            // from its name, added, and then loads itself with the same handle.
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
            // Unlike the relation classes, there are no brackets: to "ops" gives "text-ops", and
            // an unset to gives "text-".
            return string.Format("text-{0}", to);
        }

        public string MakePDn()
        {
            // Returns the fixed parent dn "uni/fabric"; no field affects it.
            return "uni/fabric";
        }

    }
}
