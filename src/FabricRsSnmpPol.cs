/*
 * Holds the attribute values of one fabricRsSnmpPol managed object and converts them to and from
 * XML; TnSnmpPolName is its only writable property. The static AciPropertyMeta fields and Meta
 * describe the attributes. The dirtyMask0 bits record which of dn, rn, status, the extra
 * properties and tnSnmpPolName are written when WriteXml runs in Dirty mode. The validated
 * TnSnmpPolName setter sets its own bit, and MarkDirty sets all five. LoadFromXml fills the fields
 * directly from an XmlReader, with no validation and no dirty bits, and builds nested elements
 * through ClassFactory into the child list, which WriteXml emits after the attributes.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsSnmpPol : ManagedObject
    {
        /// <summary>
        /// Holds the same privileges as the list passed to Meta, but as a separate array, so a
        /// change to one must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "snmpPol", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TnSnmpPolNameMeta = new AciPropertyMeta("TnSnmpPolName", "tnSnmpPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Uid is the only property that is not a string; its ushort type limits loaded values to 0
        /// through 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta combines the class name, the XML element name, the class names FaultCounts,
        /// FaultInst and HealthInst, the privilege list and the seventeen property metas above;
        /// unlike the output-only relation classes, it is marked InputOutput, matching the writable
        /// TnSnmpPolName.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsSnmpPol", "fabricRsSnmpPol", "rssnmpPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta [] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnSnmpPolNameMeta, UidMeta });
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
        private string tnSnmpPolName;
        /// <summary>
        /// uid stays 0 until a uid attribute parses, and a failed parse leaves it unchanged.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each bit marks one attribute group for Dirty-mode writing; FLD_MASK0 is 1+2+4+8+16 = 31,
        /// which covers all five bits.
        /// </summary>
        private const uint FLD_MASK0_DN = 1u;
        private const uint FLD_MASK0_RN = 2u;
        private const uint FLD_MASK0_STATUS = 4u;
        private const uint FLD_MASK0_XTRAPROPERTY = 8u;
        private const uint FLD_MASK0_TNSNMPPOLNAME = 16u;
        private const uint FLD_MASK0 = 31u;
  
        public FabricRsSnmpPol()
        {
        }

        /// <summary>
        /// Links both directions: it records pMo as the parent, then registers this object in pMo's
        /// children; a null pMo fails at the second call at the latest.
        /// </summary>
        public FabricRsSnmpPol(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigning 31 sets all five bits, so a later Dirty write that IsDirty lets through
        /// includes dn, rn, status, tnSnmpPolName and every extra property.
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
        /// The anchored pattern limits the name to at most 64 letters, digits, hyphens, dots,
        /// colons and underscores; as with any RegularExpressionAttribute, null and the empty
        /// string pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnSnmpPolName
        {
            get
            {
                return tnSnmpPolName;
            }
            set
            {
                // ValidateProperty throws a ValidationException on a mismatch before the mask or
                // the field changes, so a rejected value leaves both untouched; for example, pol_1
                // is stored, while pol 1 with a space throws.
                var context = new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null);
                context.MemberName = "TnSnmpPolName";
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, context);
                // The bit is set even when the new value equals the old one, so any successful
                // assignment marks the name for Dirty output.
                dirtyMask0 |= (uint)FLD_MASK0_TNSNMPPOLNAME;
                tnSnmpPolName = value;
            }
        }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Appends to the inherited child list without giving the child a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsSnmpPol", option);
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as clean is left out entirely, with no
            // element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes guarded by the zero enum value appear only in that output mode; the five
            // masked attributes are written for every option except Dirty, and in Dirty mode only
            // when their bit is set.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN)!= 0)
                w.WriteAttributeString("dn", dn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("modTs", modTs);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("rType", rType);
            // When rn is empty and dn is set, the pattern strips the longest prefix of dn that
            // ends in a slash outside square brackets; for example, x/y-[p/q]/z yields z, while
            // x/c-[p/q] yields c-[p/q].
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN)!= 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("state", state);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS)!= 0)
                w.WriteAttributeString("status", status);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tCl", tCl);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tContextDn", tContextDn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tDn", tDn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tRn", tRn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("tType", tType);
            // With option Dirty and only bit 16 set, the element carries just tnSnmpPolName plus
            // whatever the children write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNSNMPPOLNAME)!= 0)
                w.WriteAttributeString("tnSnmpPolName", tnSnmpPolName);
            // The numeric uid is skipped when xtraProperty holds a Uid entry, as it does after a
            // uid attribute failed to parse on load; the raw text is then written once by the loop
            // below instead of beside the number.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY)!= 0)
            {
                // Extra properties follow all named attributes; their keys go back through
                // FirstCharLower, the counterpart of the FirstCharUpper used when loading them.
                foreach(string tag in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(tag), xtraProperty[tag]);
            }
            // Children are written after every attribute and before the end tag, with the same
            // option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured while the reader is still on the element node, because after
            // MoveToNextAttribute this no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are handled in document order; direct assignment bypasses the
                    // TnSnmpPolName validation and sets no dirty bit, so a freshly loaded object
                    // carries no marks from loading.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if dn appeared earlier in the element;
                            // otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnSnmpPolName":
                            tnSnmpPolName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number or
                            // that lies outside 0 to 65535, such as 70000; the catch then keeps
                            // the raw text as an extra property, and uid keeps its earlier value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognized names are stored with their first letter capitalized,
                            // so WriteXml can emit them again after the known attributes.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The failed attribute is kept as an extra property, as are unknown names.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
                return;
            // Reads until the first EndElement, which closes this element, provided each child's
            // LoadFromXml consumes its own end tag as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between the children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each nested element becomes an object chosen by its element name; it joins the
                // child list before loading and shares the handle, but gets no parent link.
                AciBase read_mo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(read_mo);
                read_mo.LoadFromXml(r,Acihandle);
            }
        }
		/// <summary>
		/// Returns the same fixed text for every instance, independent of any field.
		/// </summary>
		public String MakePDn()
		{
			return String.Format("None");
		}
	}
}
