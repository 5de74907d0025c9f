/*
 * Models a tenant managed object that moves between memory and XML. The validating setters check
 * values against their regex attributes and set bits in dirtyMask0, and WriteXml reads those bits
 * under the Dirty option to write only changed attributes; under All it also writes the read-only
 * ones. LoadFromXml assigns fields straight from attributes, so it sets no dirty bits. Attributes
 * it doesn't know go into xtraProperty, and it builds children recursively through ClassFactory.
 * The static meta objects describe each property, the naming template and the allowed child
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci{
    public class FvTenant:ManagedObject {
        /// <summary>
        /// Holds the same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// The bits 1, 2, 4 and 8 are tested inline in WriteXml for dn, rn, status and the extra
        /// properties, so these field bits start at 16. FLD_MASK0 = 255 covers all eight bits.
        /// </summary>
        private  const uint FLD_MASK0_DESCR=16;
        private  const uint FLD_MASK0_NAME=32;
        private  const uint FLD_MASK0_OWNERKEY=64;
        private  const uint FLD_MASK0_OWNERTAG=128;
        private const uint FLD_MASK0 = 255;
        private static Dictionary<string, int> propertyIndex; 
// With this constructor no need to associate managed object right after instantiation  
public FvTenant() {
} 

/* Constructor that takes parent managed object and associate instantiate managed object after association
*/ 
 public FvTenant (ManagedObject  pMo) { 
	// The parent link is set before the parent adds this object, so the association runs both ways
	// once the constructor returns.
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
public override void MarkDirty() {
            // Setting all eight bits makes a later Dirty write include every maskable attribute:
            // dn, rn, status, extra properties, descr, name, ownerKey and ownerTag.
            dirtyMask0 = FLD_MASK0;
}
    protected internal string ChildAction {
        get  {
            return childAction;
        }       
    }
    /// <summary>
    /// Allows 0 to 128 characters from the listed set. RegularExpressionAttribute treats null and
    /// the empty string as valid.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get  {
            return descr;
        }
        set {
	    	// ValidateProperty throws ValidationException on a failing value before the mask or
	    	// the field changes, so a rejected value leaves the object untouched.
	    	Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
            dirtyMask0 |=FLD_MASK0_DESCR;
            descr=value;
        }
    }       // end of Descr

    /// <summary>
    /// Name is 1 to 63 letters, digits, '-', '.' or '_'. MinLength(1) rejects "" but, like the
    /// regex check, lets null through. The value also feeds MakeRn.
    /// </summary>
    [RegularExpression(@"^[\-\._a-zA-Z0-9]{1,63}$"), MinLength(1)]
    public string Name {
        get  {
            return name;
        }
        set {
	    	Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
            dirtyMask0 |=FLD_MASK0_NAME;
            name=value;
        }
    }       // end of Name

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get  {
            return ownerKey;
        }
        set {
	    	Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
            dirtyMask0 |=FLD_MASK0_OWNERKEY;
            ownerKey=value;
        }
    }       // end of OwnerKey

    /// <summary>
    /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get  {
            return ownerTag;
        }
        set {
	    	Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
            dirtyMask0 |=FLD_MASK0_OWNERTAG;
            ownerTag=value;
        }
    }       // end of OwnerTag

    /// <summary>
    /// These read-only values have no setter or dirty bit. They are filled only by LoadFromXml and
    /// written only under WriteXmlOption.All.
    /// </summary>
    public string LcOwn {
        get  {
            return lcOwn;
        }       
    }

    public ushort Uid {
        get  {
            return uid;
        }       
    }

    public string ModTs {
        get  {
            return modTs;
        }       
    }

    public string MonPolDn {
        get  {
            return monPolDn;
        }       
    }

/* deligate child managed object */
    public void AddChild(ManagedObject mo) {
        // Unlike the parent-taking constructor, this only appends to the child list and does not
        // set the child's parent link.
        base.child.Add(mo);
    } /* end of AddChild */
    public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) { 
        // The element name defaults to "fvTenant", matching the XML name in Meta.
        WriteXml(w, "fvTenant", option);
    } /* end of method WriteXml*/

/*  Serialize managed object bas on the localname passed in and filter */
    public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option= WriteXmlOption.All) { 
        // With Dirty and nothing changed, nothing is emitted at all, not even an empty element.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
                // childAction has no dirty bit, so like lcOwn, modTs, monPolDn and uid it appears
                // only under All.
                if (option == WriteXmlOption.All) { 
            w.WriteAttributeString("childAction", childAction);
	}

                // Same rule for each maskable attribute: any option other than Dirty writes it,
                // and Dirty writes it only when its bit is set.
                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & FLD_MASK0_DESCR) != 0) { 
            w.WriteAttributeString("descr", descr);
	}

                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & 1u) != 0) { 
            w.WriteAttributeString("dn", dn);
	}

                if (option == WriteXmlOption.All) { 
            w.WriteAttributeString("lcOwn", lcOwn);
	}

                if (option == WriteXmlOption.All) { 
            w.WriteAttributeString("modTs", modTs);
	}

                if (option == WriteXmlOption.All) { 
            w.WriteAttributeString("monPolDn", monPolDn);
	}

                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & FLD_MASK0_NAME) != 0) { 
            w.WriteAttributeString("name", name);
	}

                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { 
            w.WriteAttributeString("ownerKey", ownerKey);
	}

                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { 
            w.WriteAttributeString("ownerTag", ownerTag);
	}

                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & 2u) != 0) { 
            // If rn is empty and dn is set, rn is taken from dn. The balancing-group pattern
            // removes the longest prefix that ends in a '/' with every '[' closed, so a slash
            // inside brackets is never a split point. For example, "uni/tn-x/ap-[a/b]" gives
            // "ap-[a/b]", and "uni/tn-a" gives "tn-a".
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
	}

                if (option != WriteXmlOption.Dirty ||  
            (dirtyMask0 & 4u) != 0) { 
            w.WriteAttributeString("status", status);
	}

                // LoadFromXml keeps a uid it cannot parse in xtraProperty under "Uid". Skipping
                // the typed value then leaves the extra-property loop below to write that raw text
                // instead.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { 
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
	}

        // All extra properties share bit 8. Keys stored with a capital first letter are written
        // with a lower-case first letter.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach(KeyValuePair<string, string> entry in xtraProperty) {
                w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
            }
        }

            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);
        w.WriteEndElement();
    } /* end of method WriteXml */
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
        // Must be read before MoveToNextAttribute, because once the reader is on an attribute
        // IsEmptyElement no longer describes the element.
        bool isEmpty = r.IsEmptyElement;            // check element is empty element. if it is, no need to parse child element
        SetHandle(Acihandle);
        // Fields are assigned directly rather than through the setters, so loaded values are
        // neither validated nor marked dirty.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name){
                    case "childAction" :
                        childAction=r.Value;
                        break;

                    case "descr" :
                        descr=r.Value;
                        break;

                    case "dn" :
                        dn=r.Value;
                        break;

                    case "lcOwn" :
                        lcOwn=r.Value;
                        break;

                    case "modTs" :
                        modTs=r.Value;
                        break;

                    case "monPolDn" :
                        monPolDn=r.Value;
                        break;

                    case "name" :
                        name=r.Value;
                        break;

                    case "ownerKey" :
                        ownerKey=r.Value;
                        break;

                    case "ownerTag" :
                        ownerTag=r.Value;
                        break;

                    case "rn" :
                        // dn must already be read for this derivation to work. If rn comes before
                        // dn and is empty, dn is still unset, so rn stays empty.
                        rn = (string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;

                    case "status" :
                        status=r.Value;
                        break;

                    case "uid" :
                        // XmlConvert.ToUInt16 throws on non-numeric text or on values above 65535.
                        // The catch below then keeps the raw text as the "Uid" extra property.
                        uid=System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Dictionary.Add throws if the capitalized key already exists. The catch
                        // then overwrites the entry, so the last value wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // Any failure in the switch lands here, storing the raw attribute value under the
                // capitalized name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmpty) {
            return;                     // if it is empty element no need to find end element
        }
        // Each child element is created from its element name and appended. Its own LoadFromXml
        // then consumes its subtree, so the next EndElement seen here closes the tenant. Text,
        // whitespace and comments are skipped.
        while (r.Read()) {    // Read() reads next element, if it is end element then our mission accomplished
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
//  If you reach here that means there comes a chid
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
    }  /* end of LoadFromXml()*/


    public override String MakeRn() {
        // For name "prod" this gives "tn-prod", matching the "tn-{name}" template in Meta. A null
        // name gives "tn-".
        return string.Format("tn-{0}", name);
    }
    public  String MakePDn() {
        // string.Format with no arguments returns "uni" unchanged.
        return string.Format("uni");
    }
    /// <summary>
    /// Repeats the Descr setter's pattern without the ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, 
			default(uint?),
			default(uint?),
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string [] {},
			new string [] {"0-4294967295"});
		
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 
			0,
			256,
			null, 
			new string [] {},
			new string [] {"0-4294967295"});
		
    /// <summary>
    /// Lists six named values for lcOwn.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 
			default(uint?),
			default(uint?),
			null, 
			new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
			new string [] {"0-4294967295"});
		
    /// <summary>
    /// Matches a date-time such as 2000-01-31T23:59:59, with optional three-digit milliseconds and
    /// an optional +hh:mm offset, and lists two named values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 
			default(uint?),
			default(uint?),
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
			new string [] {"defaultValue", "never"},
			new string [] {"0-4294967295"});
		
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 
			0,
			256,
			null, 
			new string [] {},
			new string [] {"0-4294967295"});
		
    /// <summary>
    /// The only meta with AccessType.Naming, since name is the value placed in the "tn-{name}"
    /// relative name.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.Naming, 
			default(uint?),
			default(uint?),
			@"[\-\._a-zA-Z0-9]{1,63}", 
			new string [] {},
			new string [] {"0-4294967295"});
		
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, 
			default(uint?),
			default(uint?),
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
			new string [] {},
			new string [] {"0-4294967295"});
		
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, 
			default(uint?),
			default(uint?),
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", 
			new string [] {},
			new string [] {"0-4294967295"});
		
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 
			0,
			256,
			null, 
			new string [] {},
			new string [] {"0-4294967295"});
		
    /// <summary>
    /// Allows up to three of created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
			typeof(string),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, 
			default(uint?),
			default(uint?),
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
			new string [] {},
			new string [] {"0-4294967295"});
		
    /// <summary>
    /// The only property meta whose type is ushort rather than string, matching the uid field.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", 
			typeof(ushort),
			_VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 
			default(uint?),
			default(uint?),
			null, 
			new string [] {},
			new string [] {"0-4294967295"});
		
        /// <summary>
        /// Combines class name, XML element name, rn template, access type, allowed child class
        /// names, privileges and the eleven property metas. These cover every attribute LoadFromXml
        /// handles except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvTenant", "fvTenant", "tn-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaDomainRef", "BgpCtxPol", "BgpPeerPfxPol", "DbgacAnyToEp", "DbgacEpToAny", "DbgacEpToEp", "DbgacEpToEpg", "DbgacEpToExt", "DbgacEpgToEp", "DbgacEpgToEpg", "DbgacEpgToIp", "DbgacExtToEp", "DbgacIpToEpg", "DhcpOptionPol", "DhcpRelayP", "DrawCont", "FaultCountsWithDetails", "FaultInst", "FvAp", "FvBD", "FvConnInstrPol", "FvCtx", "FvEpRetPol", "FvOverallHealth15min", "FvOverallHealth1d", "FvOverallHealth1h", "FvOverallHealth1mo", "FvOverallHealth1qtr", "FvOverallHealth1w", "FvOverallHealth1year", "FvOverallHealthHist15min", "FvOverallHealthHist1d", "FvOverallHealthHist1h", "FvOverallHealthHist1mo", "FvOverallHealthHist1qtr", "FvOverallHealthHist1w", "FvOverallHealthHist1year", "FvRsTenantMonPol", "FvRsTnDenyRule", "FvSvcBD", "FvnsAddrInst", "HealthInst", "HealthNodeInst", "IgmpSnoopPol", "InfraClP", "InfraProvP", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2extOut", "L3extOut", "MgmtExtMgmtEntity", "MgmtMgmtP", "MonEPGPol", "OspfCtxPol", "OspfIfPol", "QosCustomPol", "RtctrlAttrP", "SpanDestGrp", "SpanSrcGrp", "SpanVDestGrp", "SpanVSrcGrp", "TagAliasDelInst", "TagAliasInst", "TagInst", "TraceroutepTrEp", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsFuncProfContr", "VnsAbsGraph", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsCtrlrMgmtPol", "VnsDevProf", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsGraphInst", "VnsInBHolder", "VnsLDevCtx", "VnsLDevIf", "VnsLDevInst", "VnsLDevVip", "VnsNatInst", "VnsParamInst", "VnsUnitHolder", "VzBrCP", "VzCPIf", "VzERFltP", "VzFilter", "VzOOBBrCP", "VzRFltP", "VzTaboo" }, 
			new string [] {"admin" },
			new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
} /* end of class FvTenant */
} /* end of package Calranex.Aci */
