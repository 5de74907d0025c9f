/*
 * Models an SNMP client group as a managed object whose attributes are kept as strings and exposed
 * through read-only getters. LoadFromXml fills the fields from an element's attributes, keeps
 * unknown attributes in xtraProperty, then creates a child object through ClassFactory for each
 * nested element and hands the reader to it. WriteXml goes the other way, writing the attributes
 * and then the children through childWriteXml. MakeRn and MakePDn build the naming strings from
 * name and a fixed parent path. The static metadata records each property's constraints, the
 * allowed child classes and the access privileges.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class SnmpClientGrp : ManagedObject
    {
        private string childAction;
        private string descr;
        private string epgDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string operStQual;
        private string vrf;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting its four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public SnmpClientGrp()
        {
        }
        
        /// <summary>
        /// Links both ways: the new object records pMo as its parent and registers itself in pMo's
        /// children, so pMo must not be null.
        /// </summary>
        public SnmpClientGrp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask outright rather than OR-ing into it, so any earlier bits in dirtyMask0
        /// are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0; 
        }
        
        protected internal string ChildAction
        {
          get 
          {
            return this.childAction;
          }
        }
        public string Descr { get { return this.descr; } }
        public string EpgDn { get { return this.epgDn; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        public string Name { get { return this.name; } }
        public string OperSt { get { return this.operSt; } }
        public string OperStQual { get { return this.operStQual; } }
        public string Vrf { get { return this.vrf; } }

        /// <summary>
        /// Appends to the child list only; unlike the parent constructor, it does not set the
        /// child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "snmpClientGrp", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing at all. A dirty one, or any option other than
        /// All, writes the element with no attributes, since each attribute is gated on All.
        /// Children still get the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("childAction", this.childAction); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("descr", this.descr); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("dn", this.dn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("epgDn", this.epgDn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("modTs", this.modTs); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("name", this.name); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("operSt", this.operSt); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("operStQual", this.operStQual); }
            // When rn is empty but dn is set, rn is taken from dn. The balancing-group pattern
            // tracks bracket depth and greedily removes everything up to the last "/" that is
            // outside brackets. For example, "uni/tn-x/ap-[a/b]" yields "ap-[a/b]". If there is no
            // such slash, nothing matches and dn is returned unchanged.
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("status", this.status); }
            if ((option == WriteXmlOption.All)) { w.WriteAttributeString("vrf", this.vrf); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
        	this.SetHandle(Acihandle);  
        	while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
	                     case "childAction":
                    		this.childAction = r.Value;
                    		break;
                    
						 case "descr":
                    		this.descr = r.Value;
                    		break;
                    
	                     case "dn":
                    		this.dn = r.Value;
                    		break;
                    
	                     case "epgDn":
                    		this.epgDn = r.Value;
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
                    
	                     case "name":
                    		this.name = r.Value;
                    		break;
                    
	                     case "operSt":
                    		this.operSt = r.Value;
                    		break;
                    
	                     case "operStQual":
                    		this.operStQual = r.Value;
                    		break;
                    
	                     case "rn":
                    		// Derivation uses whatever dn holds at this moment, so an empty rn
                    		// only picks up dn if the dn attribute came earlier in the element.
                    		this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                    		break;
                    
	                     case "status":
                    		this.status = r.Value;
                    		break;
                    
	                     case "vrf":
                    		this.vrf = r.Value;
                    		break;
                    
                        default:
                            // Attributes without a field are kept under their name with the first
                            // letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch(Exception ex)
                {
                   // If Add or any case above throws, for instance on a key already present, the
                   // value is stored through the indexer instead, so the last value for that key
                   // wins.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (!isEmpty)
            {
                // Children are read only for non-empty elements; an empty element leaves the
                // reader on its last attribute for the caller to advance.
                while (r.Read())
                {
                    // The first end tag seen here is taken as this element's own, which holds
                    // because each child's LoadFromXml consumes its subtree and stops on its own
                    // end tag. Text and whitespace nodes are skipped by the next check.
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // The child is added before it loads, so it is in the list even if its load
                    // throws partway.
                    AciBase accb = ClassFactory.CreateObject(r.Name);
                    this.child.Add(accb);
                    accb.LoadFromXml(r, Acihandle);
                }
            }

        }

        /// <summary>
        /// Naming follows the "clgrp-{name}" template in Meta: name "grp1" gives "clgrp-grp1", and
        /// a null name gives "clgrp-".
        /// </summary>
        public override string MakeRn()
        {
            string rn = string.Format("clgrp-{0}", this.name);
            return rn;
        }
        /// <summary>
        /// The parent path is constant and does not depend on any field of the object.
        /// </summary>
        public string MakePDn()
        {
            string Dn = string.Format("sys/snmp/inst");
            return Dn;
        }

		
        /// <summary>
        /// Holds the same privilege names as the list passed into Meta below.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        #region MO Metadata

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, its type and access
        /// kind, plus optional validation data such as bounds, a pattern and allowed named values.
        /// Descr accepts up to 128 characters from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?),  default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[] {  },  new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  256, null,  new string[] {  },  new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?),  default(uint?), null,  new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },  new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern expects a timestamp such as "2020-01-31T23:59:59.123+00:00", with optional
        /// milliseconds and offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?),  default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[] { "defaultValue", "never" },  new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",        "monPolDn",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {  },  new string[] { "0-4294967295" } );
        /// <summary>
        /// Name is the naming property, since it fills the rn template. It takes 1 to 64 letters,
        /// digits or "-", ".", ":" and "_".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?),  default(uint?), "[\\-\\.:_a-zA-Z0-9]{1,64}",  new string[] {  },  new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?),  default(uint?), null,  new string[] { "defaultValue", "degraded", "failed", "initializing", "ok", "resetting" },  new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual",        "operStQual",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,  new string[] {  },  new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status allows up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VrfMeta = new AciPropertyMeta("Vrf", "vrf",        typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,  512, null,  new string[] {  },  new string[] { "0-4294967295" } );

        #endregion

        #region MO

        /// <summary>
        /// Gives the class and element names, the rn template used by MakeRn, the permitted child
        /// classes and the privileges. The property list covers every written attribute except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpClientGrp", "snmpClientGrp", "clgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "SnmpClient", "SnmpRsCommSecPClientGrpAtt" },  new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OperStQualMeta, RnMeta, StatusMeta, VrfMeta });

        #endregion
    };
}
