/*
 * Maps one snmpRsDestGroup element to string fields plus a ushort uid and writes it back as XML.
 * LoadFromXml copies each known attribute into its field and keeps any other attribute in
 * xtraProperty. It then builds a child object through ClassFactory for every nested element and
 * loads it recursively. WriteXml emits the attributes in a fixed order and then the children
 * through childWriteXml. dirtyMask0 ties the two sides together: MarkDirty and the TDn setter set
 * its bits, and in Dirty mode only the attributes whose bit is set are written. None of the
 * methods here read the static meta objects.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci 
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, child and xtraProperty are used without being declared in this
    /// class, so they come from ManagedObject; every value kept here is a string except uid.
    /// </summary>
    public class SnmpRsDestGroup : ManagedObject 
    {
        /// <summary>
        /// Bits of dirtyMask0 as WriteXml tests them: 1 dn, 2 rn, 4 status, 8 extra properties, 16
        /// tDn. Their union is 31, which MarkDirty stores to flag all five at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 | (uint)2 | (uint)4 | (uint)8 | (uint)16;
        private const uint FLD_MASK0_TDN = (uint)16;


        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Only LoadFromXml assigns these fields, from attributes of the same name, and the getters
        /// return them unchanged.
        /// </summary>
        public   string ForceResolve { get { return this.forceResolve; } }

        public   string LcOwn { get { return this.lcOwn; } }

        public   string ModTs { get { return this.modTs; } }

        public   string MonPolDn { get { return this.monPolDn; } }

        public   string RType { get { return this.rType; } }

        public   string State { get { return this.state; } }

        public   string StateQual { get { return this.stateQual; } }

        public   string TCl { get { return this.tCl; } }

        /// <summary>
        /// The only writable property. Setting it ORs in bit 16 so a Dirty write includes tDn.
        /// LoadFromXml assigns the field directly, so loading never marks tDn dirty.
        /// </summary>
        public   string TDn { 
            get {  return this.tDn; }
            set {
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public   string TType { get { return this.tType; } }

        /// <summary>
        /// Stays 0 until a uid attribute parses as a ushort. A value outside 0–65535 or a
        /// non-number leaves it unchanged.
        /// </summary>
        public   ushort Uid { get { return this.uid; } }


        /// <summary>
        /// Holds the same single privilege that is passed to Meta below.
        /// </summary>
        public  static string[] AccessPrivilege = {  "admin", };


        /// <summary>
        /// Each meta pairs a property name with its XML attribute name and type. Only Status and
        /// TDn are ReadWrite, and these are the two attributes besides dn and rn that WriteXml can
        /// emit in Dirty mode.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes",  }, new string[] {  "0-4294967295", });
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] {  "0-4294967295", });
    
        /// <summary>
        /// The pattern is a date and time of the form YYYY-MM-DDTHH:MM:SS, with optional
        /// milliseconds and an optional +HH:MM offset. For example, 2000-01-31T23:59:59.123+01:00
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {  "0-4294967295", });
    
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service",  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed",  }, new string[] {  "0-4294967295", });
    
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none",  }, new string[] {  "0-4294967295", });

        /// <summary>
        /// Accepts up to three comma-separated words drawn from created, modified and deleted, such
        /// as created,modified. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "snmpGroup", "unspecified",  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name",  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295", });


        /// <summary>
        /// Lists all fourteen property metas, including Dn, Rn and Status, which have no field in
        /// this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRsDestGroup", "snmpRsDestGroup", "rsdestGroup", _VersionMeta.Version102j , AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst",  }, new string[] {  "admin", }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });


        private string childAction;

        private string forceResolve;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        private string rType;

        private string state;

        private string stateQual;

        private string tCl;

        private string tDn;

        private string tType;

        private ushort uid;


        /// <summary>
        /// Leaves every string null and uid 0 until LoadFromXml or the TDn setter fills them.
        /// </summary>
        public SnmpRsDestGroup() { }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo adds this object to its
        /// own children. The parent must therefore be non-null.
        /// </summary>
        public SnmpRsDestGroup(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the whole mask rather than ORing it, so the next Dirty write emits dn, rn, status,
        /// extra properties and tDn.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast requires mo to be an AciBase, because child holds AciBase items.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that LoadFromXml's caller and ClassFactory key on.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "snmpRsDestGroup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes guarded by option == All are skipped by every other option. Outside All,
            // only the five mask-guarded attributes can appear.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Any option other than Dirty writes dn. Dirty writes it only when bit 1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1U) != 0U)
                w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }

            // When rn is empty, the regex strips the longest prefix that ends in a '/' outside
            // square brackets. For example, dn a/b[c/d]/e gives e, and a/x[y/z] gives x[y/z]
            // because the slash inside the brackets does not count. A dn with no such slash is
            // written whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)2U) != 0U)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            // Bit 4 gates status; the TDn setter never sets it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)4U) != 0U)
                w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }

            // A TDn assignment since the last write is enough to put tDn into a Dirty write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_TDN) != 0U)
                w.WriteAttributeString("tDn", this.tDn);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }

            // When uid failed to parse, the catch in LoadFromXml stored the raw text under Uid in
            // xtraProperty. The loop below then writes that text, and this check keeps the field's
            // 0 from being written as a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Keys were stored with a leading capital, so they are lowered again. An unknown
            // attribute fooBar is kept as FooBar and written back as fooBar.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)8U) != 0U) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Runs before WriteEndElement, so the children nest inside this element and receive
            // the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
			// Each attribute is handled in its own try, so one bad value does not stop the rest
			// from loading.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// An empty rn falls back to deriving it from dn, as in WriteXml. This
							// only works when the dn attribute came earlier in the element;
							// otherwise the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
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
						case "tType":
							this.tType = r.Value;
							break;
						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						// Add throws on a key that is already present. A repeated unknown
						// attribute therefore reaches the catch, which overwrites the entry, so
						// the last value wins.
						default:
							// Unknown attributes are kept so they can be written back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// A value that fails to parse lands here.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmptyElement)
                return;
            // Reads until this element's own end tag; text, comments and whitespace are skipped.
            while (r.Read()) {
				if( r.NodeType == XmlNodeType.EndElement)
                return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				
				// Each nested element becomes an object chosen by its tag name. The child's
				// LoadFromXml consumes its own end tag, so the next EndElement seen here closes
				// this element.
				AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
            }
            return;

        }

        /// <summary>
        /// Returns the literal text None, whatever the object's dn or fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
