using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    public class FabricPath : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string n1;
        private string n2;

        // AccessPrivilege list for this managed object in the object model
        public static string[] AccessPrivilege = {"admin"};

        public FabricPath() {
	}

	/// <summary>
	/// A null pMo throws at AddManagedObject, after SetParentManagedObject has already been called
	/// with it.
	/// </summary>
	public FabricPath(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
	}

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// <p>Specifies where this configuration originates.  Values can be: action ...; assignment ...; config ...; constraintConfig ...; counterConfig ...; direct ...; endpointDefault ...; fslsync ...; implicit if system created the configuration by default ...; import ...; intermediateObject ...; inventory ...; local if the system created the configuration locally. For example, when an administrator initiates a system upgrade e.g., rebooting a controller. Local is also used for configuration that is pushed onto the managed node from the management tree - for example, an administrator in the network operations center (NOC) pushes down a configuration such as a fixed tenant; local can also be used for system configurations that are pushed out using tools such as Puppet or Chef; meter ...; promotionPolicy ...; provirtual ...; resolveOnBehalf if the Fabric Manager created the configuration on behalf of a user - for example, when the user defines an alias or description on a subject that the Fabric Manager wants to create automatically; scripting ...; selectorImport ...; system ...</p><p>
        /// The default value is <i>defaultValue</i>.</p>
        /// Possible values are: <i> defaultValue, implicit, local, policy, replica, resolveOnBehalf, 
        /// </i><p>A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricPath"></see> instance
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// <p>Shows the last time some configuration broke a policy for which a fault is raised or cleared, or there was a leaf switch status change such that the policy tree changed.</p><p>
        /// The default value is <i>defaultValue</i>.</p>
        /// Possible values are: <i> never, 
        /// </i><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricPath"></see> instance
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// <p>Specify the monitoring policy object. For example, to point to the common monitoring policy, specify the DN topology/monepg-common.</p><p>
        /// 
        /// A property parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricPath"></see> instance
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// <p>The Node ID of Endpoint 1 for the node association (which may become an IS-IS link)</p><p>
        /// The default value is <i>defaultValue</i>.</p>
        /// 
        /// 
        /// <p>
        /// 
        /// A key parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricPath"></see> instance
        /// </summary>
        public string N1 {
            get {
                return n1;
            }
        }

        /// <summary>
        /// <p>The Node ID of Endpoint 2 for the node association (which may become an IS-IS link)</p><p>
        /// The default value is <i>defaultValue</i>.</p>
        /// 
        /// 
        /// <p>
        /// 
        /// A key parameter of the managed object structure.</p>
        /// 
        /// @return Property of the <see cref="FabricPath"></see> instance
        /// </summary>
        public string N2 {
            get {
                return n2;
            }
        }

        /// <summary>
        /// <p>This method provides the functionality to add a member MO (represented by mo parameter) to this MO.<br />
        /// <i>(For the mo parameter, enter the object that was used to create the xxx object.)</i></p><p>
        ///<br />Member ManagedObject name: <span class="bold">
        /// 
        /// FabricAcDropExcess15min<br />FabricAcDropExcess1d<br />FabricAcDropExcess1h<br />FabricAcDropExcess1mo<br />FabricAcDropExcess1qtr<br />FabricAcDropExcess1w<br />FabricAcDropExcess1year<br />FabricAcDropExcess5min<br />FabricAcDropExcessHist15min<br />FabricAcDropExcessHist1d<br />FabricAcDropExcessHist1h<br />FabricAcDropExcessHist1mo<br />FabricAcDropExcessHist1qtr<br />FabricAcDropExcessHist1w<br />FabricAcDropExcessHist1year<br />FabricAcDropExcessHist5min<br />FabricAcTxRx15min<br />FabricAcTxRx1d<br />FabricAcTxRx1h<br />FabricAcTxRx1mo<br />FabricAcTxRx1qtr<br />FabricAcTxRx1w<br />FabricAcTxRx1year<br />FabricAcTxRx5min<br />FabricAcTxRxHist15min<br />FabricAcTxRxHist1d<br />FabricAcTxRxHist1h<br />FabricAcTxRxHist1mo<br />FabricAcTxRxHist1qtr<br />FabricAcTxRxHist1w<br />FabricAcTxRxHist1year<br />FabricAcTxRxHist5min<br />FabricRsAcPath<br />FabricTrail<br />FaultCounts<br />FaultInst<br />HealthInst<br /> , Method name: <span class="bold">
        /// 
        /// addChild
        /// <br />
        /// </span></p> <p>Usage: <i>fabricPath.addChild FabricAcDropExcess15min</i><br />For example, tenant.addChild (new VrfContext (tenant))</p>
        /// <p>For the operations that can be performed for the fabricPath managed object, see the configuration and statistics tables in this section.</p>
        /// 
        /// @param p_mo mo parameter of the FabricPath structure
        /// </summary>
        public void AddChild(ManagedObject mo) {
	   // A ManagedObject that is not an AciBase fails this cast with InvalidCastException.
	   child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "fabricPath", option);
        }

        /// <summary>
        /// This works like the five-minute health record. In Dirty mode a clean object writes
        /// nothing, and a dirty one writes a bare element with no attributes followed by its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
               return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("n1", n1);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("n2", n2);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn is taken from the text after the last slash of dn. For example,
                // "topology/pod-1/path-101-201" gives "path-101-201".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
               w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exception cref="System.Xml.XmlException"></exception>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	    // Read before MoveToNextAttribute moves the reader off the element. After that, the flag
	    // no longer says whether the element has content.
	    bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
	    while (r.MoveToNextAttribute()) {
		// All attributes here are stored as strings, so the catch only runs if xtraProperty.Add
		// itself throws in the default branch. In that case the same Add is tried a second time.
		try {
		switch (r.Name) {
		case "childAction": {
		    childAction = r.Value;
		    break;
		}
		case "dn": {
		    dn = r.Value;
		    break;
		}
		case "lcOwn": {
		    lcOwn = r.Value;
		    break;
		}
		case "modTs": {
		    modTs = r.Value;
		    break;
		}
		case "monPolDn": {
		    monPolDn = r.Value;
		    break;
		}
		case "n1": {
		    n1 = r.Value;
		    break;
		}
		case "n2": {
		    n2 = r.Value;
		    break;
		}
		case "rn": {
                	// The dn attribute must already have been read in this element for the rn to
                	// be derived from it. Otherwise rn keeps the empty value.
                	rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		    break;
		}
		case "status": {
		    status = r.Value;
		    break;
		}
		default: {
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    break;
		}
		}
		} catch {
		    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	    }
	    // The loop relies on each child's LoadFromXml consuming its own end tag. The first
	    // EndElement it meets must be this element's end tag.
	    if (!empty) {
		while (r.Read()) {
		    if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
			break;
		    }
		    if (r.NodeType != System.Xml.XmlNodeType.Element) {
			continue;
		    }
		    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
		    this.child.Add(child);
		    child.LoadFromXml(r, Acihandle);
		}
	    }
        }

        /// <summary>
        /// N1 and N2 are the two naming keys, so the rn is "path-{n1}-{n2}". For example, n1 "101"
        /// and n2 "201" give "path-101-201". If either is null it becomes an empty segment, so
        /// unset keys give "path--".
        /// </summary>
        public override string MakeRn() {
            return string.Format("path-{0}-{1}", n1, n2);
        }

        public string MakePDn() {
	    // The parent dn is always the literal string "None".
	    return string.Format("None");
        }


        // Property MetaData public objects
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// LcOwn is limited to these six listed values by enumeration rather than by a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new String[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new String[] {"defaultValue", "never"}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// N1 and N2 are strings, but their range is given as 1 to 16000. "defaultValue" is also
        /// allowed, and nothing in this class converts or checks the value.
        /// </summary>
        public static readonly AciPropertyMeta N1Meta = new AciPropertyMeta("N1", "n1", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {"defaultValue"}, new String[] {"1-16000"});
        public static readonly AciPropertyMeta N2Meta = new AciPropertyMeta("N2", "n2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {"defaultValue"}, new String[] {"1-16000"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new String[] {}, new String[] {"0-4294967295"});

        /// <summary>
        /// The child-class list here matches the member list in the AddChild summary. AddChild does
        /// not enforce it, and it accepts any AciBase.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricPath", "fabricPath", "path-{n1}-{n2}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"FabricAcDropExcess15min", "FabricAcDropExcess1d", "FabricAcDropExcess1h", "FabricAcDropExcess1mo", "FabricAcDropExcess1qtr", "FabricAcDropExcess1w", "FabricAcDropExcess1year", "FabricAcDropExcess5min", "FabricAcDropExcessHist15min", "FabricAcDropExcessHist1d", "FabricAcDropExcessHist1h", "FabricAcDropExcessHist1mo", "FabricAcDropExcessHist1qtr", "FabricAcDropExcessHist1w", "FabricAcDropExcessHist1year", "FabricAcDropExcessHist5min", "FabricAcTxRx15min", "FabricAcTxRx1d", "FabricAcTxRx1h", "FabricAcTxRx1mo", "FabricAcTxRx1qtr", "FabricAcTxRx1w", "FabricAcTxRx1year", "FabricAcTxRx5min", "FabricAcTxRxHist15min", "FabricAcTxRxHist1d", "FabricAcTxRxHist1h", "FabricAcTxRxHist1mo", "FabricAcTxRxHist1qtr", "FabricAcTxRxHist1w", "FabricAcTxRxHist1year", "FabricAcTxRxHist5min", "FabricRsAcPath", "FabricTrail", "FaultCounts", "FaultInst", "HealthInst"}, new String[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, N1Meta, N2Meta, RnMeta, StatusMeta});
        /// <summary>
        /// MarkDirty replaces the whole dirty mask with this value, which sets the four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


    }
}
