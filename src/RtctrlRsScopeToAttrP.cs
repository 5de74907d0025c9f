/*
 * Represents one object of class rtctrlRsScopeToAttrP that can be read from XML and written back
 * to XML. LoadFromXml fills the fields from the element's attributes and builds child objects
 * through ClassFactory. WriteXml emits the same attributes, and dirtyMask0 decides which ones a
 * Dirty-mode write includes. TnRtctrlAttrPName is the only settable property: its setter validates
 * the value and sets a dirty bit. The static metadata at the end lists each property and the class
 * as a whole.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class RtctrlRsScopeToAttrP : ManagedObject
    {
        /// <summary>
        /// These fields are filled only by LoadFromXml and exposed read-only, and WriteXml writes
        /// them back only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
        private string rType;
        private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
        private string tRn;
        private string tType;
        private string tnRtctrlAttrPName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text that is not a number from 0 to 65535 throws and
        /// lands in xtraProperty under "Uid" instead.
        /// </summary>
        private ushort uid;
        private const uint FLD_MASK0_TNRTCTRLATTRPNAME = 16U;
        /// <summary>
        /// 31 is 1|2|4|8|16, the bits WriteXml tests: 1 for dn, 2 for rn, 4 for status, 8 for the
        /// extra properties and 16 for tnRtctrlAttrPName.
        /// </summary>
        private const uint FLD_MASK0 = 31U;
        private static Dictionary<string, int> propertyIndex;


        public RtctrlRsScopeToAttrP()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo gets this object added
        /// as a child.
        /// </summary>
        public RtctrlRsScopeToAttrP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Overwrites the whole mask rather than OR-ing, so the next Dirty-mode write emits dn, rn,
		/// status, extras and tnRtctrlAttrPName.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		public string ForceResolve { get { return forceResolve; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
		public string StateQual { get { return stateQual; } }
		public string TCl { get { return tCl; } }
		public string TContextDn { get { return tContextDn; } }
		public string TDn { get { return tDn; } }
        public string TRn { get { return tRn; } }
        public string TType { get { return tType; } }
        /// <summary>
        /// The setter checks this pattern through Validator. Under RegularExpressionAttribute's
        /// rules a null or empty value passes, and "a b" fails because of the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string TnRtctrlAttrPName
		{
			get {
                return tnRtctrlAttrPName; 
            }
			set {
                // Validation runs first and throws ValidationException on a bad value, so a
                // rejected value leaves both the field and dirtyMask0 unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "TnRtctrlAttrPName"});
				dirtyMask0 |= FLD_MASK0_TNRTCTRLATTRPNAME; tnRtctrlAttrPName = value;
			}
		}

        public ushort Uid { get { return uid;  } }


        /// <summary>
        /// Only appends to the child list: unlike the pMo constructor, it does not set the added
        /// object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtctrlRsScopeToAttrP", option);
        }

		/// <summary>
		/// Under All every attribute is written. Under Dirty only dn, rn, status, tnRtctrlAttrPName
		/// and the extras whose mask bit is set are written. Any other option writes those five
		/// groups unconditionally and skips the read-only ones.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // A Dirty write of an object with nothing dirty emits no element at all, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0) w.WriteAttributeString("dn", dn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("forceResolve", forceResolve);
			if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", lcOwn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
			if (WriteXmlOption.All == option) w.WriteAttributeString("monPolDn", monPolDn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("rType", rType);
            // When rn is empty it is taken from dn: the regex removes everything up to the last
            // '/' that lies outside square brackets. For example, "uni/tn-a/out-b/rsScopeToAttrP"
            // gives "rsScopeToAttrP", and a '/' inside "[...]" is never a cut point.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("state", state);
			if (WriteXmlOption.All == option) w.WriteAttributeString("stateQual", stateQual);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0) w.WriteAttributeString("status", status);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tCl", tCl);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tContextDn", tContextDn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tDn", tDn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tRn", tRn);
			if (WriteXmlOption.All == option) w.WriteAttributeString("tType", tType);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNRTCTRLATTRPNAME) != 0) w.WriteAttributeString("tnRtctrlAttrPName", tnRtctrlAttrPName);
			// Skipped when an unparsable uid was kept as extra property "Uid", because the loop
			// below writes that raw text as "uid" and the attribute would otherwise appear twice.
			if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0) {
				// Lower-casing the first character reverses the FirstCharUpper applied on load, so
				// extras round-trip under their original attribute names.
				foreach (var xtraPropertyKey in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(xtraPropertyKey), xtraProperty[xtraPropertyKey]);
			}
			// Children are written after all attributes, because XmlWriter accepts no attributes
			// once child content has started.
			childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this object's start element, and returns with the reader on its
        /// end element or still on the start element if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute.
            bool emptyElement = r.IsEmptyElement;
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

                        case "forceResolve":
                            this.forceResolve = (r.Value);
                            break;

                        case "lcOwn":
                            this.lcOwn = (r.Value);
                            break;

                        case "modTs":
                            this.modTs = (r.Value);
                            break;

                        case "monPolDn":
                            this.monPolDn = (r.Value);
                            break;

                        case "rType":
                            this.rType = (r.Value);
                            break;

                        case "rn":
                            // The dn fallback works only when the dn attribute came earlier in the
                            // element. If rn comes first, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            this.state = (r.Value);
                            break;

                        case "stateQual":
                            this.stateQual = (r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = (r.Value);
                            break;

                        case "tContextDn":
                            this.tContextDn = (r.Value);
                            break;

                        case "tDn":
                            this.tDn = (r.Value);
                            break;

                        case "tRn":
                            this.tRn = (r.Value);
                            break;

                        case "tType":
                            this.tType = (r.Value);
                            break;

                        case "tnRtctrlAttrPName":
                            // Assigned straight to the field, so loaded values skip the pattern
                            // check and leave the dirty mask untouched.
                            this.tnRtctrlAttrPName = (r.Value);
                            break;

                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
							// Add throws if the key already exists, for example "foo" and "Foo"
							// both map to "Foo". The catch below then overwrites the entry, so the
							// last value wins.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
					// Any failure in a case lands here: a bad uid is kept as text under "Uid"
					// instead of aborting the load.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // following nodes.
            if (emptyElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree through its end tag, so the
                // first EndElement seen here is this object's own. Text, whitespace and comments
                // are skipped.
                if (XmlNodeType.EndElement == r.NodeType) return; if (XmlNodeType.Element != r.NodeType) continue;
                // The element name picks the concrete type, and the child is attached before it
                // loads, with the same handle passed on.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


		/// <summary>
		/// Returns the literal "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
		    return string.Format("None");
		}
        
        /// <summary>
        /// Holds the same two privilege names that Meta lists below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-connectivity-l3", };

        /// <summary>
        /// One entry per XML attribute, giving the property name, attribute name, type and access
        /// kind, plus a pattern where one exists (modTs, status, tnRtctrlAttrPName).
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false","no","true","yes"  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit","local","policy","replica","resolveOnBehalf"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local","mo","service"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed","invalid-target","missing-target","unformed"  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none"  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "rtctrlAttrP","unspecified"  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name"  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TnRtctrlAttrPNameMeta = new AciPropertyMeta("TnRtctrlAttrPName", "tnRtctrlAttrPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Registers the class under XML name "rtctrlRsScopeToAttrP" with the fixed rn
        /// "rsScopeToAttrP", and lists the property metas in attribute-name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRsScopeToAttrP", "rtctrlRsScopeToAttrP", "rsScopeToAttrP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnRtctrlAttrPNameMeta, UidMeta });

    }
}
