using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// A class corresponding to 'vzRsDenyRule'.
    /// 
    /// This is relationship to an actual deny rule. If this exists, it means that the traffic shall be dropped.
    /// </summary>
    public class VzRsDenyRule : ManagedObject {
        /// <summary>
        /// describes whether this config be forced or if it can be overridden. In the APIC, it is defined as an enum type with the always returned as manually configured desired state.
        /// </summary>
        public string ForceResolve {get { return forceResolve;}}

        /// <summary>
        /// Name of the filter this deny rule refers to; it is part of the RN.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string TnVzFilterName {
            get {
                return tnVzFilterName;
            }
            set {
                // Validation runs before the dirty bit is set, so a name rejected by the pattern
                // (1 to 64 of - . : _ letters or digits) changes neither the value nor the mask.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVzFilterName" });
                dirtyMask0 |= FLD_MASK0_TNVZFILTERNAME;
                tnVzFilterName = value;
            }
        }


        /// <summary>
        /// Property UID
        /// <para>A unique ID of a managed object. This property is scoped to any object that inherits the Collection class. It represents the unique ID of an instance within the scope of the object's parent. Only one instance of an object can be associated with a particular UID. Other tenants or managed objects cannot use the UID. UIDs are not reused.</para>
        /// </summary>
        public ushort Uid {get { return uid;}}

        /// <summary>
        /// A string value that indicates whether there are any directives associated with a deny rule.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|log),){0,2}(defaultValue|none|log){0,1}$")]
        public string Directives {
            get {
                return directives;
            }
            set {
                // The pattern allows up to three comma-separated items from defaultValue, none and
                // log, and also the empty string.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Directives" });
                dirtyMask0 |= FLD_MASK0_DIRECTIVES;
                directives = value;
            }
        }


        /// <summary>
        /// Qualifier of the relation state.
        /// </summary>
        public string StateQual {get { return stateQual;}}

        /// <summary>
        /// A property of the contract filter entry that defines the class of the target to which this relation refers to. It is implicitly set to vzFilter. 
        /// 
        /// This is internal temporary properties used for processing purpose. Allowed values "mo" means relation is specified via actual DN URL, and "name" means relation is resolved via a Name field.
        /// </summary>
        public string TType {get { return tType;}}

        /// <summary>
        /// RType
        /// <para>A speciﬁc type of relation. IT should be local, mo or service. default is local.mo was a former default.</para>
        /// </summary>
        public string RType {get { return rType;}}

        /// <summary>
        /// State
        /// <para>The instance, specified by the tCl, that should exist to satisfy this relationship is either being or has already been defined.</para>
        /// </summary>
        public string State {get { return state;}}


        /// <summary>
        /// Timestamp of the last modification.
        /// </summary>
        public string ModTs {get { return modTs;}}

        /// <summary>
        /// DN of the monitoring policy.
        /// </summary>
        public string MonPolDn {get { return monPolDn;}}

        /// <summary>
        /// lcOwn
        /// <para>specifies where this configuration is coming from. More specifically, it differentiates between configuration which is coming from the user (configured on this node by the user), the config is coming from a policy manager (via policy manager), the config is coming from the shard master (via replica) and the config is coming from multisite through resolveOnBehalf.</para>
        /// </summary>
        public string LcOwn {get { return lcOwn;}}

        /// <summary>
        /// Class of the target of this relation.
        /// </summary>
        public string TCl {get { return tCl;}}

        /// <summary>
        /// A property of the contract filter entry that defines the target to which this relation refers to. Currently, this is defined to be the name of the filter object and thus exactly matches the tnVzFilterName property value.
        /// 
        /// This is internal temporary properties used for processing purpose.
        /// </summary>
        public string TDn {get { return tDn;}}

        /// <summary>
        /// Relative name of the target of this relation.
        /// </summary>
        public string TRn {get { return tRn;}}

        /// <summary>
        /// Context DN of the target of this relation.
        /// </summary>
        public string TContextDn {get { return tContextDn;}}

        /// <summary>
        /// Class VzRsDenyRule constructor
        /// </summary>
        public VzRsDenyRule() {
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <para>pMo: parent MO reference</para>
        public VzRsDenyRule(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Add child object
        /// </summary>
        /// <para>mo: child class instance</para>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Write class XML object to a string
        /// </summary>
        /// <para>w: XML writer</para>
        /// <para>option: write option</para>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRsDenyRule", option);
        }

        /// <summary>
        /// Write class XML object to a string
        /// </summary>
        /// <para>w: XML writer</para>
        /// <para>localName: XML tag name to write</para>
        /// <para>option: write option</para>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object with no changed bits writes nothing at all, not even an
            // empty element, so unchanged subtrees drop out of the output.
            if( option == WriteXmlOption.Dirty && !IsDirty() ) return;
            w.WriteStartElement(localName);
            // childAction is written only in All mode; Dirty and other modes never emit it.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", childAction);
            // The set bits decide Dirty output: bit 0 dn, bit 1 rn, bit 2 status, bit 3 extra
            // attributes, bit 4 directives, bit 5 tnVzFilterName. Any option other than Dirty
            // writes the field regardless of the mask.
            if( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIRECTIVES) != 0)
            w.WriteAttributeString("directives", directives);
            if ( option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x00000001) != 0)
            w.WriteAttributeString("dn", dn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("forceResolve", forceResolve);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("lcOwn", lcOwn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", modTs);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("monPolDn", monPolDn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("rType", rType);
            if ( option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x00000002) != 0) {
                // When rn is empty but dn is set, the RN is taken as everything after the last
                // slash of dn, so "a/b/rsdenyRule-f1" gives "rsdenyRule-f1". The stored rn field
                // is left unchanged.
                string rnVal = string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn;
                w.WriteAttributeString("rn", rnVal);
            }
            if( option == WriteXmlOption.All ) w.WriteAttributeString("state", state);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("stateQual", stateQual);
            if ( option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x00000004) != 0)
            w.WriteAttributeString("status", status);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tCl", tCl);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tContextDn", tContextDn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tDn", tDn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tRn", tRn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("tType", tType);
            if( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZFILTERNAME) != 0)
            w.WriteAttributeString("tnVzFilterName", tnVzFilterName);
            // uid is widened to uint only for formatting; a ushort keeps it in the range 0 to
            // 65535.
            if( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((uint)uid));
            // Extra attributes are written back with their first letter lowered, undoing the raise
            // applied when they were loaded.
            if( option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x00000008) != 0) {
            foreach (string k in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
            }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load class attributes and children from XML
        /// </summary>
        /// <para>r: XML reader</para>
        /// <para>Acihandle: handle</para>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto the
            // attributes, where it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "directives":
                        this.directives = r.Value;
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
                        // The dn fallback works only if the dn attribute comes before rn in the
                        // element; otherwise dn is still unset at this point and an empty rn stays
                        // empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tnVzFilterName":
                        this.tnVzFilterName = r.Value;
                        break;
                    case "uid":
                        // A uid that is not a valid ushort throws here; the catch below then keeps
                        // the raw text as an extra property, and uid keeps its previous value.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a name with the first letter raised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }}catch( Exception ) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the siblings that follow it.
            if (isEmpty) return;
            while (r.Read()) {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement) break;
                // child element
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each child is added before it loads itself, and each LoadFromXml call reads up
                // to and including its own end tag, so this loop resumes after that child.
                AciBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Method returns the RN
        /// </summary>
        /// <returns>String the RN of the object</returns>
        public override string MakeRn() {
            // The RN is built from the naming property, so "f1" gives "rsdenyRule-f1". A null name
            // gives "rsdenyRule-".
            return string.Format("rsdenyRule-{0}", tnVzFilterName);
        }

        /// <summary>
        /// Method returns the parent DN
        /// </summary>
        /// <returns>String the parent DN of the object</returns>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Privileges allowed to write this class; they match the list held in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-security",};

        public static readonly AciPropertyMeta DirectivesMeta = new AciPropertyMeta("Directives", "directives", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((defaultValue|none|log),){0,2}(defaultValue|none|log){0,1}", new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "false", "no", "true", "yes",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "local", "mo", "service",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "default-target", "defaultValue", "mismatch-target", "none",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "defaultValue", "unspecified", "vzFilter",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] { "all", "defaultValue", "mo", "name",  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TnVzFilterNameMeta = new AciPropertyMeta("TnVzFilterName", "tnVzFilterName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null,@"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {
        "0-4294967295",
    });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The RN template matches MakeRn. Only DirectivesMeta, StatusMeta and TnVzFilterNameMeta
        /// are writable here; the rest are ReadOnly or Naming.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsDenyRule", "vzRsDenyRule", "rsdenyRule-{tnVzFilterName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst",}, new string[] { "admin", "tenant-security",}, new AciPropertyMeta[] { DirectivesMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVzFilterNameMeta, UidMeta, });

        protected internal string ChildAction {get{return childAction;}}

        string childAction;
        string directives;
        /// <summary>
        /// Bits 0 to 3 are used by the fixed fields written in WriteXml; these two take bits 4 and
        /// 5.
        /// </summary>
        const uint FLD_MASK0_DIRECTIVES = 1 << 4;
        /// <summary>
        /// 63 sets bits 0 through 5, so MarkDirty marks every tracked field, directives and
        /// tnVzFilterName included.
        /// </summary>
        const uint FLD_MASK0 = 63;
        string forceResolve;
        string lcOwn;
        string modTs;
        string monPolDn;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tContextDn;
        string tDn;
        string tRn;
        string tType;
        string tnVzFilterName;
        const uint FLD_MASK0_TNVZFILTERNAME = 1 << 5;
        ushort uid;

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Setting the whole mask makes the next Dirty write emit dn, rn, status, extra attributes,
        /// directives and tnVzFilterName.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    }

}
