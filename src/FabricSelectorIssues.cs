/*
 * Models one object whose XML element is named fabricSelectorIssues and holds its attributes as
 * strings. LoadFromXml copies an element's attributes into the fields and keeps unrecognized ones
 * in xtraProperty. It then turns each nested element into a child object through ClassFactory and
 * loads that child recursively with the same handle. WriteXml reverses this: it writes the fields
 * back as attributes and hands the children to childWriteXml. The static meta fields record each
 * property's pattern, allowed values and access type.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Dynamic;
    using System.Xml;

	/// <summary>
	/// No property has a setter, so an instance built by either constructor keeps null string
	/// fields until LoadFromXml assigns them.
	/// </summary>
	public class FabricSelectorIssues : ManagedObject
    {
        private string childAction;
        private string configQual;
        private string configSt;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 and clears any
        /// higher ones.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
		private static System.Collections.Generic.Dictionary<string, int> attributeIndexMap;
        public FabricSelectorIssues()
		{
		}
		/// <summary>
		/// Links both ways: it records pMo as this object's parent, then registers this object with
		/// pMo. A null pMo ends in a NullReferenceException at the AddManagedObject call, if not
		/// sooner.
		/// </summary>
		public FabricSelectorIssues(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Replaces the whole mask rather than OR-ing bits in, so calling it twice has the same
		/// effect as calling it once.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
        /// <summary>
        /// Unlike the other properties, childAction has no entry among the static property metas
        /// below, though WriteXml and LoadFromXml still carry it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ConfigQual
        {
            get
            {
                return this.configQual;
            }
        }

        public string ConfigSt
        {
            get
            {
                return this.configSt;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }

        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }


        /// <summary>
        /// Appends without checking for duplicates or setting the parent. The cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies fabricSelectorIssues as the element name; the overload below lets a caller pick
        /// another name for the same content.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricSelectorIssues", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{

                // With the Dirty option, an object that is not dirty writes nothing at all, not
                // even an empty element, and its children are skipped with it. Every attribute
                // below is guarded by option == All, so under any other option the element is
                // written bare and only its children can carry content.
                if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("configQual", this.configQual);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("configSt", this.configSt);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("descr", this.descr);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("dn", this.dn);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("lcOwn", this.lcOwn);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("modTs", this.modTs);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("monPolDn", this.monPolDn);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("name", this.name);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("ownerKey", this.ownerKey);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("ownerTag", this.ownerTag);
                }
                if ((option == WriteXmlOption.All) )
                {
                // When rn is empty but dn is set, rn is derived by deleting everything up to and
                // including the last slash that lies outside square brackets. The balancing group
                // d counts open brackets, and the conditional rejects a slash reached while d is
                // non-empty. For dn uni/tn-a/out-[x/y], the slash inside the brackets is passed
                // over, giving out-[x/y]; a dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace( this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if ((option == WriteXmlOption.All) )
                {
                w.WriteAttributeString("status", this.status);
                }
                // Children are written inside this element, before its end tag, and receive the
                // same option.
                childWriteXml(w, option);
                w.WriteEndElement();
            
}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
         // Must be read before the attribute loop, because once the reader sits on an attribute,
         // IsEmptyElement no longer describes the element. True means a self-closing element, and
         // the method then returns after the attributes without reading content.
         bool containChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            #region Attributes
                while(r.MoveToNextAttribute()) {
						// Anything thrown inside the switch is caught so the remaining attributes
						// still load. The catch stores the raw value in xtraProperty through the
						// indexer rather than Add.
						try
						{
            switch (r.Name)
            {
                  case "childAction":
                        this.childAction = r.Value;
                        break;
                  case "configQual":
                        this.configQual = r.Value;
                        break;
                  case "configSt":
                        this.configSt = r.Value;
                        break;
                  case "descr":
                        this.descr = r.Value;
                        break;
                  case "dn":
                        this.dn = r.Value;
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
                  case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                  case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                  case "rn":
                        // Deriving rn from dn depends on attribute order: it only uses this
                        // element's dn if dn came earlier, otherwise this.dn still holds whatever
                        // it had before this call.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace( this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                  case "status":
                        this.status = r.Value;
                        break;
            default:
				// Attributes with no matching field are kept rather than dropped, under the name
				// passed through Utils.FirstCharUpper.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
									}
						catch{
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
						}
}
            #endregion

            if (containChild)
                return;
            #region Child
            // Reads this element's content up to its end tag. Each child element is created by
            // ClassFactory from its element name, added to child before it loads, and then reads
            // its own subtree. Text, whitespace and other non-element nodes are skipped. The first
            // EndElement seen here is taken as this element's end, which holds only if each
            // child's LoadFromXml stops on the child's own end tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

    if (r.NodeType != XmlNodeType.Element)
        continue;
AciBase child1 = (AciBase)ClassFactory.CreateObject(r.Name);
this.child.Add(child1);
  child1.LoadFromXml(r, Acihandle);
            }
            #endregion
        }
    /// <summary>
    /// Always returns the literal None, whatever the object's state.
    /// </summary>
    public string MakePDn()
    {
        return "None";
    }
		public static string[] AccessPrivilege = new string[]{"admin"};
/// <summary>
/// ConfigQual's pattern allows up to five comma-separated values from its fixed list: four with
/// trailing commas, then one more.
/// </summary>
public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|invalid-port|invalid-card|port-configured-for-apic),){0,4}(defaultValue|not-applicable|invalid-port|invalid-card|port-configured-for-apic){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
/// <summary>
/// Descr's pattern allows 0 to 128 characters from the listed set; Name's pattern allows 0 to 64
/// letters, digits, hyphens, dots, colons and underscores.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class and element names, OutputOnly access, four child class names,
        /// the admin privilege and the twelve property metas, listed in alphabetical attribute
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricSelectorIssues", "fabricSelectorIssues", "selectorissues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
    };

}
#pragma warning restore 1591
