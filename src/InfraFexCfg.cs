/*
 * Models a managed object whose relative name is "fex-" followed by its id, and moves it to and
 * from XML. Every property is read-only: values arrive only through LoadFromXml, which reads the
 * known attributes into fields, keeps unknown ones in xtraProperty and loads child elements
 * recursively through ClassFactory. WriteXml writes the attributes only under the All option.
 * Under Dirty it writes nothing for an object that is not dirty, and otherwise an element with no
 * attributes of its own around its children. The dirty mask holds only the base dn, rn, status and
 * extra-property bits.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;


    public class InfraFexCfg : ManagedObject
    {
    // The access property access information of each class. 
    public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
    // The meta information of the class InfraFexCfg: property information, relationship information and others. 
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
    /// <summary>
    /// Although Id has naming access, the class has no setter for it, so id comes only from the id
    /// attribute in LoadFromXml, and MakeRn reads it from there.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue"  }, new string[] { "101-164"  }  );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  }  );

        /// <summary>
        /// The rn template "fex-{id}" matches MakeRn, and the privilege array repeats
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraFexCfg", "infraFexCfg", "fex-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "InfraRsFexGrp" }, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] { DnMeta,IdMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RnMeta,StatusMeta  }); 
        private string childAction; private string id; private string lcOwn; private string modTs; private string monPolDn; 

        // prop mask
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;

    
            public InfraFexCfg() : base() 
        {
        }
        
        /// <summary>
        /// Sets the parent first and then registers with pMo; a null pMo fails no later than the
        /// AddManagedObject call.
        /// </summary>
        public InfraFexCfg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// WriteXml here tests no single dirtyMask0 bit; under Dirty only IsDirty() decides whether
        /// the element is written.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;   
        }
        protected internal string ChildAction
        {
            get {return childAction;}
        }
        
        public string Id
        {
            get {return id;}
        }

        public string LcOwn
        {
            get {return lcOwn;}
        }

        public string ModTs
        {
            get {return modTs;}
        }

        public string MonPolDn
        {
            get {return monPolDn;}
        }


        /// <summary>
        /// Appends to the child collection only, without the parent link that the parent-taking
        /// constructor sets up.
        /// </summary>
        public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraFexCfg", option);
        }

        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A non-dirty object writes nothing in Dirty mode, and its children are skipped with
            // it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below requires All, so any other option gives an element with no
            // attributes of its own; attributes kept in xtraProperty are never written back.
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
                    w.WriteAttributeString("id", id);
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
                    // Derives rn from dn by deleting everything up to the last / outside brackets,
                    // e.g. "p/q[r/s]/fex-12" gives "fex-12".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, since an attribute node reports false; it
            // decides whether child content follows.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "id":
                        id = r.Value;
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
                    case "rn":
                        // The fallback works only if dn was read earlier in attribute order;
                        // otherwise the empty value is kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;

                        default:
                            // If Add or any case throws, the catch stores the raw value through
                            // the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);           
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;           
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Stops at this element's end tag; each child element is created by name, added and
            // then loads its own subtree with the same handle.
            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle); 
    
            }
        }
        public override string MakeRn()
        {
            // Built from id at call time, e.g. id "12" gives "fex-12"; a null id gives "fex-".
            return string.Format("fex-{0}", id);
        }
            
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
