/*
 * Models one relation object that points at a target by distinguished name, holding its attributes
 * as strings plus a 16-bit uid and moving them to and from XML. LoadFromXml fills the fields from
 * element attributes, keeps unknown or unparsable ones in the inherited extra-property map, and
 * builds child objects through ClassFactory. WriteXml emits either every attribute or, under the
 * Dirty option, only those whose bit is set in the inherited dirty mask. Setting TDn, directly or
 * through the two-argument constructor, sets bit 4, and MarkDirty sets all five bits so that a
 * following Dirty write includes everything tracked. MakeRn derives the relative name from tDn,
 * and the static metadata describes each property and the class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
	using System.Runtime.CompilerServices;
	using Microsoft.CSharp.RuntimeBinder;
/// <summary>
/// A class that represents the persistent class configuration information for the load balancer interface reference configuration in the APIC Management Information Model.
/// </summary>
    public class L3RsLbIfToOutRef : ManagedObject
    {
        /// <summary>
        /// These fields are filled by LoadFromXml and read back by the getters and WriteXml; only
        /// tDn has a public setter, so every other value changes only by loading XML.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; text that is not a number or is
        /// out of range is kept in the extra-property map instead, and this field keeps its
        /// previous value.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 4 of the dirty mask stands for tDn; WriteXml also tests bits 0 to 3, for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1u << 4;
        /// <summary>
        /// The union of every bit WriteXml checks, so once MarkDirty stores it, a Dirty write
        /// includes dn, rn, status, the extras and tDn.
        /// </summary>
        private const uint FLD_MASK0 = 
            (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_TDN;





        #region Attributes

        /// <summary>
        /// Property metadata: the property name, the XML attribute name, the value type, the access
        /// rule and, where given, a pattern and the list of named values; the class Meta near the
        /// end gathers these objects.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts a timestamp of the form yyyy-MM-ddTHH:mm:ss with optional
        /// three-digit fractional seconds and an optional +hh:mm offset; the named values
        /// defaultValue and never are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the one ReadWrite property here; its pattern accepts up to three of created,
        /// modified or deleted joined by commas, such as created,modified, and also the empty
        /// string, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l3extOutRef", "unspecified"}, new string[] { "0-4294967295" } );
        /// <summary>
        /// TDn is a Naming property because its value is the part inside square brackets of the
        /// relative name that MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// These constants repeat the named values from the metadata above, so callers can compare
        /// State, LcOwn and the other attributes without writing the text by hand.
        /// </summary>
        public const string ConstRTypeDefaultValue = "defaultValue";
        public const string ConstRTypeLocal = "local";
        public const string ConstRTypeMo = "mo";
        public const string ConstRTypeService = "service";
        public const string ConstTClDefaultValue = "defaultValue";
        public const string ConstTClL3extOutRef = "l3extOutRef";
        public const string ConstTClUnspecified = "unspecified";
        public const string ConstTTypeAll = "all";
        public const string ConstTTypeDefaultValue = "defaultValue";
        public const string ConstTTypeMo = "mo";
        public const string ConstTTypeName = "name";
        public const string ConstForceResolveDefaultValue = "defaultValue";
        public const string ConstForceResolveFalse = "false";
        public const string ConstForceResolveNo = "no";
        public const string ConstForceResolveTrue = "true";
        public const string ConstForceResolveYes = "yes";
        public const string ConstStateDefaultValue = "defaultValue";
        public const string ConstStateFormed = "formed";
        public const string ConstStateInvalidDashTarget = "invalid-target";
        public const string ConstStateMissingDashTarget = "missing-target";
        public const string ConstStateUnformed = "unformed";
        public const string ConstLcOwnDefaultValue = "defaultValue";
        public const string ConstLcOwnImplicit = "implicit";
        public const string ConstLcOwnLocal = "local";
        public const string ConstLcOwnPolicy = "policy";
        public const string ConstLcOwnReplica = "replica";
        public const string ConstLcOwnResolveDashOnDashBehalf = "resolveOnBehalf";
        public const string ConstModTsDefaultValue = "defaultValue";
        public const string ConstModTsNever = "never";
        public const string ConstStateQualDefaultDashTarget = "default-target";
        public const string ConstStateQualDefaultValue = "defaultValue";
        public const string ConstStateQualMismatchDashTarget = "mismatch-target";
        public const string ConstStateQualNone = "none";

        #endregion


        #region Constants

        #endregion

        /// <summary>
        /// The new modifier hides the base class member, so code that holds this object as a
        /// ManagedObject reads the base ChildAction, not this field.
        /// </summary>
        protected internal new string ChildAction  { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string ParentSKey { get { return this.parentSKey; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        /// <summary>
        /// The setter records a change by setting bit 4, which makes a Dirty write include tDn;
        /// assigning the same value again still sets the bit.
        /// </summary>
        public string TDn { get { return this.tDn; } set { this.tDn = value; dirtyMask0 |= FLD_MASK0_TDN; } }
        public string TType { get { return this.tType; } }
        public ushort Uid { get { return this.uid; } }


        


        #region class constructor
        /// <summary>
        /// Constructor for creating an object of the managed class.
        /// </summary>
        public L3RsLbIfToOutRef()
        {
        }

        /// <summary>
        /// Constructor for administrative purpose. 
        /// </summary>
        public L3RsLbIfToOutRef(ManagedObject pMo)
        {            
            // Links this object to pMo and adds it to pMo's managed objects, so one call both
            // places the new object under the parent and attaches it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject( (ManagedObject)this );        
        }

        /// <summary>Constructor for a managed child object.</summary> 
		public L3RsLbIfToOutRef(ManagedObject pMo, string tDn)
		{
            SetParentManagedObject(pMo);
            pMo.AddManagedObject( (ManagedObject)this );
            // Assigning through the TDn property rather than the field sets the tDn dirty bit, so
            // a later Dirty write sends the naming value. For example, passing uni/tn-a/out-x
            // later gives a relative name of rslbIfToOutRef-[uni/tn-a/out-x].
            this.TDn = tDn; 	
		}
		#endregion
		
        #region Xml methods		
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates to the overload below with this element name; callers that need a
            // different element name call that overload directly.
            WriteXml(w, "l3KpXtGhFfFcuYos", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option with no change reported, nothing is written, not even an
            // empty element, and the children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;            
            }
            w.WriteStartElement(localName);
            // Read-only state such as childAction appears only under All. dn, rn, status, tDn and
            // the extras are written for any option other than Dirty, and under Dirty only when
            // their bit is set.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", this.parentSKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is known, the relative name is cut from dn by removing
            // everything up to the last slash outside square brackets; the balancing group d
            // counts open brackets so slashes inside a bracketed target are kept. Example:
            // uni/tn-a/out-x/rslbIfToOutRef-[uni/tn-b/out-y] gives
            // rslbIfToOutRef-[uni/tn-b/out-y].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0) { w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            // Bit 4 is the bit set by the TDn setter and by the constructor that takes tDn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 4)) != 0) { w.WriteAttributeString("tDn", this.tDn);}
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Skipped when the extra-property map already has a Uid entry, which happens when a
            // uid value failed to parse on load; that raw text is then written by the extras loop
            // below, so the element does not get uid twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Bit 3 covers the whole map at once; keys were stored through FirstCharUpper on load
            // and are passed through FirstCharLower here to form the attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written after all attributes and before the end tag, because XmlWriter
            // refuses further attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving to the attributes, since once the reader sits
            // on an attribute it no longer describes the element. The handle passed in here is
            // also handed to each child below.
            var inner = r.IsEmptyElement; SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is handled inside its own try, so one bad value does not stop the
                // remaining attributes from loading.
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
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // This is the same dn-based derivation as in WriteXml, but it works
                            // only if dn came earlier in the attribute order; if rn comes first
                            // and is empty, it stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // ToUInt16 throws on text that is not a number or lies outside 0 to
                            // 65535, for example 70000; the catch then keeps the raw text under
                            // Uid.
                            this.uid = (UInt16)XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under their name passed through
                            // FirstCharUpper, so WriteXml can write them back. If Add throws, the
                            // catch below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Whatever failed in the switch, the raw attribute text is kept in the
                    // extra-property map, replacing any entry with that key, so a value that could
                    // not be parsed is not lost and is written back as an extra.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element such as <x/> has no children and no end tag to wait for, so loading
            // ends after the attributes.
            if(inner)
            {
                return;
            }

            // Reads until this element's end tag, skipping text, comments and whitespace. Each
            // child element is created by ClassFactory from its tag name, added to the child list
            // before it loads, and then reads its own subtree, as LoadFromXml does here, leaving
            // the reader at its end tag so this loop moves on to the next sibling.
            while (r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)cobj);
                cobj.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        public override string MakeRn()
        {
            // Puts tDn inside square brackets after the fixed prefix; a null tDn gives
            // rslbIfToOutRef-[] because string.Format writes null as an empty string.
            return string.Format("rslbIfToOutRef-[{0}]", tDn);

        }

        public string MakePDn()
        {
            // Returns the fixed text None and reads no field.
            return string.Format("None");
        }


        /// <summary>
        /// Lists the same privilege names as the class Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        /// <summary>
        /// Class metadata: the class name, the same element name that WriteXml uses, the
        /// relative-name pattern that MakeRn fills with TDn, the InputOutput access type, the
        /// privileges, and the property metadata in attribute order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RsLbIfToOutRef", "l3KpXtGhFfFcuYos", "rslbIfToOutRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        #region MO overrides

        public override void MarkDirty()
        {
            // Stores the full mask rather than adding to it, so a following Dirty write sends dn,
            // rn, status, the extras and tDn.
            dirtyMask0 = FLD_MASK0;
        }

		public void AddChild(ManagedObject mo)
		{
			// Adds mo to the child list only; unlike the constructors that take a parent, it does
			// not link mo back to this object.
			child.Add((AciBase)mo);
		}

		#endregion
      }
}
