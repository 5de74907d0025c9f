/*
 * Holds one managed object's attribute values in private fields behind get-only properties, so in
 * this class they are set only by LoadFromXml. LoadFromXml copies the element's attributes into
 * those fields and sends unknown or unparsable ones to xtraProperty. It then creates each nested
 * element as a child through ClassFactory and recurses into it with the same handle. WriteXml
 * writes the same attribute names back, then the children through childWriteXml. The static
 * metadata pairs each attribute with its type, access kind and value constraints, and the
 * class-level Meta lists them together.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
	{
	public class PcAggrMbrIf : ManagedObject
		{
		#region PcAggrMbrIf Constructors

        public PcAggrMbrIf ()
			{
            
			}
            
        /// <summary>
        /// Links the new object to pMo both ways: it records pMo as the parent and registers itself
        /// in pMo's collection. A null pMo fails with NullReferenceException at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public PcAggrMbrIf (ManagedObject pMo)
            {
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
            }
		
		/// <summary>
		/// Assigns the whole mask rather than OR-ing bits in, so any narrower marking already in
		/// dirtyMask0 is overwritten with FLD_MASK0.
		/// </summary>
		public override void MarkDirty ()
			{
			dirtyMask0 = FLD_MASK0;
			}
		#endregion
		#region properties

        /// <summary>
        /// The only non-string attribute. It keeps its default 0 when the attribute is absent or
        /// when XmlConvert rejects the text; in that case the text lands in xtraProperty instead.
        /// </summary>
        public uint BdlPortNum
            {
            get 
                {
                return bdlPortNum;
                }
            }
        private uint bdlPortNum;
        
        public string ChannelingSt
            {
            get 
                {
                return channelingSt;
                }
            }
        private string channelingSt;
        
        /// <summary>
        /// Unlike the other properties this one is protected internal. It has no entry in the Meta
        /// property list, yet it is still read and written as the childAction attribute.
        /// </summary>
        protected internal string ChildAction
            {
            get 
                {
                return childAction;
                }
            }
        private string childAction;
		
        public string Flags 
            {
            get 
                {
                return flags;
                }
            }
        private string flags;

        public string LtlProgrammed 
            {
            get 
                {
                return ltlProgrammed;
                }
            }
        private string ltlProgrammed;

        public string ModTs 
            {
            get 
                {
                return modTs;
                }
            }
        private string modTs;

        public string MonPolDn 
            {
            get 
                {
                return monPolDn;
                }
            }
        private string monPolDn;
        
        public string Name 
            {
            get 
                {
                return name;
                }
            }
        private string name;

        public string OperSt 
            {
            get 
                {
                return operSt;
                }
            }
        private string operSt;

        public string SummOperSt 
            {
            get 
                {
                return summOperSt;
                }
            }
        private string summOperSt;

        public string Uptime 
            {
            get 
                {
                return uptime;
                }
            }
        private string uptime;

		#endregion
		/// <summary>
		/// Only appends to the inherited child list. Unlike the parent constructor, it neither sets
		/// the child's parent nor calls AddManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

		#region Obj utilities

        /// <summary>
        /// Uses "pcAggrMbrIf" as the element name, the same name this class's Meta gives as its XML
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
            {
            WriteXml(w, "pcAggrMbrIf", option);
            }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
            // With Dirty, an object that IsDirty reports as clean writes nothing at all, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty ())
			    return;

			w.WriteStartElement(localName);

            // Attributes are written only under All. Any other option that gets past the dirty
            // check emits a bare element that holds only the children.
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent digits, the same form XmlConvert.ToUInt32
                // parses back in LoadFromXml.
                w.WriteAttributeString("bdlPortNum", XmlConvert.ToString(bdlPortNum));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("channelingSt", channelingSt);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }


            // dn, rn and status are fields inherited from the base class, not declared here.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("flags", flags);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ltlProgrammed", ltlProgrammed);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
            }


            if (option == WriteXmlOption.All) {
                // An empty rn with a known dn is derived from dn. The pattern uses a balancing
                // group to count square brackets and strips everything up to the last slash at
                // bracket depth zero. For example, dn "sys/phys-[eth1/1]/aggrmbrif" gives
                // "aggrmbrif", because the slash inside the brackets is skipped. A dn with no such
                // slash is left whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("summOperSt", summOperSt);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("uptime", uptime);
            }


            // Children have to be written after all attributes and before WriteEndElement, because
            // XmlWriter allows no further attributes once content starts.
            this.childWriteXml(w, option);            
            w.WriteEndElement();
            }

        /// <summary>
        /// Expects r to be positioned on this object's start element. It returns with r on the
        /// matching end element, or still on the element's attributes if the element is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
            {
            // Must be read before moving to the attributes, because IsEmptyElement is false once
            // the reader is on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle (Acihandle);

            while (r.MoveToNextAttribute ())
                {
                try {
                    switch (r.Name)
                        {

                        // Each attribute is matched by exact, case-sensitive name. Every
                        // recognised attribute overwrites its field, so a repeated attribute keeps
                        // its last value.
                        case "bdlPortNum":
                            // Text that is not a valid uint, such as "abc" or "-1", throws here.
                            // The catch below then stores it under the attribute's key in
                            // xtraProperty, and bdlPortNum is left unchanged.
                            bdlPortNum = XmlConvert.ToUInt32 (r.Value);
                            break;

                        case "channelingSt":
                            channelingSt = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "flags":
                            flags = r.Value;
                            break;

                        case "ltlProgrammed":
                            ltlProgrammed = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "monPolDn":
                            monPolDn = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "operSt":
                            operSt = r.Value;
                            break;

                        case "rn":
                            // The derivation uses the dn value already read. It only happens when
                            // the dn attribute appears before rn in the element, because
                            // attributes are processed in document order.
                            rn = (string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value) ;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "summOperSt":
                            summOperSt = r.Value;
                            break;

                        case "uptime":
                            uptime = r.Value;
                            break;



                        default:
                            // Unknown attributes are kept under a first-letter-uppercased key.
                            xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
                            break;
                        }
                    }
                catch  {
                    // Uses the indexer rather than Add, so the value is stored even when the
                    // failure came from the Add above or from a parse. It goes under the same
                    // capitalised key the default case uses.
                    xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
                }
                }     

            // Without this early return, Read would move past a self-closing element and could
            // take a following sibling as a child, or take the parent's end tag as its own.
            if (empty) {
                return;
            }
            
            // Each child's own LoadFromXml consumes that child's subtree. So the first EndElement
            // met at this level closes this object.
            while(r.Read())
                {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
            	
				// The child is added to the list before it loads, so it is kept even if its
				// LoadFromXml throws partway through.
				AciBase ch = ClassFactory.CreateObject (r.Name);
				child.Add (ch);
				ch.LoadFromXml (r, Acihandle); 
                }
            }
		#endregion

		/// <summary>
		/// Holds the same two privileges that appear in Meta. It is a mutable public array, not a
		/// readonly field.
		/// </summary>
		public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
        #region ClassMeta
		/// <summary>
		/// Each entry pairs the property name with its XML attribute name, CLR type, version and
		/// access kind. Every property except Name and Status is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta BdlPortNumMeta = new AciPropertyMeta("BdlPortNum", "bdlPortNum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta ChannelingStMeta = new AciPropertyMeta("ChannelingSt", "channelingSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "channeling", "failed", "hot-standby", "individual", "suspended", "unknown" }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta LtlProgrammedMeta = new AciPropertyMeta("LtlProgrammed", "ltlProgrammed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Accepts a four-digit year, a two-digit month and day, hh:mm:ss, then optional
		/// three-digit fractions and an optional +hh:mm offset. "never" is also listed as a value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), 
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Allows up to 16 characters, each a letter, digit, hyphen, dot, colon or underscore. The
		/// empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bringup-in-progress", "down", "module-removed", "up" }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// Allows up to three comma-separated words from created, modified and deleted. For
		/// example, "created,modified" or an empty value both match.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta SummOperStMeta = new AciPropertyMeta("SummOperSt", "summOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "hot-standby", "individual", "module-removed", "suspended", "up" }, new string[] { "0-4294967295" }
		);

		/// <summary>
		/// A digit run, then a colon and hh:mm:ss, where the hour is 00 to 23. The group at the end
		/// requires a dot after the seconds, optionally followed by three digits, e.g.
		/// "3:04:05:06.123".
		/// </summary>
		public static readonly AciPropertyMeta UptimeMeta = new AciPropertyMeta("Uptime", "uptime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { }, new string[] { "0-4294967295" }
		);

	

        /// <summary>
        /// Ties together the class name, the XML element name, the "aggrmbrif" string, the access
        /// kind OutputOnly, three class names, the privileges, and all thirteen property metadata
        /// objects.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta 
			("PcAggrMbrIf", "pcAggrMbrIf", "aggrmbrif", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] { "FaultCounts","FaultInst","HealthInst"  }, new string[] { "access-connectivity-l1", "admin"}, new AciPropertyMeta[] { BdlPortNumMeta, ChannelingStMeta, DnMeta, FlagsMeta, LtlProgrammedMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, RnMeta, StatusMeta, SummOperStMeta, UptimeMeta }
		);
		#endregion
        #region ClassInfo

        /// <summary>
        /// The value MarkDirty stores into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;
        #endregion

		/// <summary>
		/// Returns the constant "None" regardless of the object's state. string.Format with no
		/// arguments returns its format string unchanged.
		/// </summary>
		public string MakePDn ()
			{
			return (string.Format("None"));
			}
		}
	}
