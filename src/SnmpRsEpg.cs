/*
 * Maps one snmpRsEpg element to string fields plus a ushort uid and serializes it back to XML.
 * LoadFromXml fills the fields from known attributes and parks any other attribute in
 * xtraProperty. It then creates a child for every nested element through ClassFactory and loads it
 * recursively. WriteXml writes the attributes in a fixed order and then the children through
 * childWriteXml. dirtyMask0 is the state shared by both sides: MarkDirty and the TDn setter set
 * bits that decide which attributes a Dirty write emits. The static metas are built here but read
 * by none of these methods.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci 
{
    /// <summary>
    /// Members such as dn, rn, status, dirtyMask0, child and xtraProperty are used but not declared
    /// in this class, so they belong to ManagedObject.
    /// </summary>
    public class SnmpRsEpg : ManagedObject 
    {
        /// <summary>
        /// dirtyMask0 bits as checked in WriteXml: 1 dn, 2 rn, 4 status, 8 extra properties, 16
        /// tDn. All five together make 31.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 | (uint)2 | (uint)4 | (uint)8 | (uint)16;
        private const uint FLD_MASK0_TDN = (uint)16;


        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// These getters expose values that only LoadFromXml assigns.
        /// </summary>
        public   string ForceResolve { get { return this.forceResolve; } }

        public   string LcOwn { get { return this.lcOwn; } }

        public   string ModTs { get { return this.modTs; } }

        public   string RType { get { return this.rType; } }

        public   string State { get { return this.state; } }

        public   string StateQual { get { return this.stateQual; } }

        public   string TCl { get { return this.tCl; } }

        /// <summary>
        /// Setting TDn marks bit 16 so the next Dirty write carries tDn. Loading writes the field
        /// directly and leaves the mask unchanged.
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
        /// Keeps 0 unless the uid attribute parses as a ushort.
        /// </summary>
        public   ushort Uid { get { return this.uid; } }


        /// <summary>
        /// Holds the same two privileges that are passed to Meta.
        /// </summary>
        public  static string[] AccessPrivilege = {  "admin", "fabric-protocol-mgmt", };


        /// <summary>
        /// Only Status and TDn are ReadWrite among these metas. Those two, together with dn and rn,
        /// are what Dirty mode can write.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes",  }, new string[] {  "0-4294967295", });
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] {  "0-4294967295", });
    
        /// <summary>
        /// The pattern is a date and time of the form YYYY-MM-DDTHH:MM:SS, with optional .mmm and
        /// an optional +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {  "0-4294967295", });
    
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service",  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed",  }, new string[] {  "0-4294967295", });
    
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none",  }, new string[] {  "0-4294967295", });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// deleted, and also allows the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295", });

        /// <summary>
        /// This list has many more entries than the matching list in SnmpRsDestGroup. LoadFromXml
        /// does not check tCl against it.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvATg", "fvCCg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "mgmtInstP", "mgmtInstPDef", "mgmtOoB", "unspecified", "vnsEPpInfo",  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name",  }, new string[] {  "0-4294967295", });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295", });


        /// <summary>
        /// Thirteen property metas; unlike SnmpRsDestGroup there is no MonPolDn, and the first
        /// string array is empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRsEpg", "snmpRsEpg", "rsepg", _VersionMeta.Version102j , AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] {  "admin","fabric-protocol-mgmt", }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });


        private string childAction;

        private string forceResolve;

        private string lcOwn;

        private string modTs;

        private string rType;

        private string state;

        private string stateQual;

        private string tCl;

        private string tDn;

        private string tType;

        private ushort uid;


        /// <summary>
        /// Leaves the strings null and uid 0 until they are loaded or set.
        /// </summary>
        public SnmpRsEpg() { }

        /// <summary>
        /// Records pMo as parent and registers this object with pMo, so pMo must not be null.
        /// </summary>
        public SnmpRsEpg(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full mask rather than ORing it, so every gated attribute goes into the next
        /// Dirty write.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Succeeds only when mo is an AciBase, the element type of child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "snmpRsEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an unchanged object emits nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes behind option == All appear only in a full write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Written for every option except Dirty; under Dirty, only when bit 1 is set.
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
                w.WriteAttributeString("rType", this.rType);
            }

            // An empty rn is rebuilt from dn by removing the longest prefix that ends in a '/' at
            // bracket depth zero. For example, p/q[r/s]/t gives t, while p/q[r/s] gives q[r/s].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)2U) != 0U)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            // Bit 4 controls status in Dirty mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)4U) != 0U)
                w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }

            // A TDn assignment makes this attribute part of a Dirty write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_TDN) != 0U)
                w.WriteAttributeString("tDn", this.tDn);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }

            // If uid failed to parse, its raw text sits in xtraProperty under Uid and is written
            // by the loop below. This check keeps the field's 0 from being written as a duplicate
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Stored keys begin with a capital, so they are lowered again for output.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)8U) != 0U) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Writes the children inside this element, passing them the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because on an attribute node the reader reports
            // IsEmptyElement as false.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
			// A separate try around each attribute keeps one bad value from ending the loop.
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
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// Deriving rn from an empty value needs dn, so it only works when dn
							// appears earlier among the attributes.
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
							// Assigning the field bypasses the setter, so a loaded tDn is not
							// dirty.
							this.tDn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						case "uid":
							// A non-number or a value above 65535 throws here and is handled by
							// the catch.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						// Unknown attributes are kept so WriteXml can emit them again.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Catches a uid that fails to parse and a repeated unknown attribute, which
					// makes Add throw. The indexer then stores or overwrites the raw text, so the
					// last value wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
            // A self-closing element has no children or end tag to read.
            if (isEmptyElement)
                return;
            // Loops until this element's end tag, skipping every non-element node.
            while (r.Read()) {
				if( r.NodeType == XmlNodeType.EndElement)
                return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				
				// The tag name decides which class is created. The child consumes its own subtree
				// and end tag, so the EndElement seen next here is this element's own.
				AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
            }
            return;

        }

        /// <summary>
        /// Always returns the fixed text None, regardless of dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
