/*
 * Holds one subtree object with three unsigned counters (ctrlrs, leafs, spines) and a validated
 * name, and converts it to and from a "syntheticCtSubtree" XML element. Each setter sets a bit in
 * dirtyMask0, so WriteXml with the Dirty option emits only the attributes that changed, while the
 * other options emit the full set. LoadFromXml fills the fields straight from attributes and keeps
 * unknown or unparsable ones in xtraProperty. It then builds each nested element through
 * ClassFactory and loads it recursively. The static meta objects list each property's access type
 * and allowed values.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System;

    


    public class SyntheticCtSubtree : ManagedObject {
        public SyntheticCtSubtree() { }
        /// <summary>
        /// Links both ways: the new object records pMo as its parent and is added to pMo's
        /// collection, so writing pMo later also writes this object as a child element.
        /// </summary>
        public SyntheticCtSubtree(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit, including the four low bits for dn, rn, status and extra properties, so
        /// a later Dirty write emits all attributes except the All-only ones (childAction, lcOwn,
        /// modTs, uid).
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

//----------------Properties and getter setter functions---------------
                             

        protected internal string ChildAction {
            get { return childAction; }
        }

        public uint Ctrlrs {
            // No validation: any uint is accepted and only bit 0x10 is added to the mask.
            set {
                 dirtyMask0 |= FLD_MASK0_CTRLRS;
                ctrlrs = value;
               }
             get { return ctrlrs; }
         }


        public string LcOwn {
            get { return lcOwn; }
        }

        public uint Leafs {
            set {
                 dirtyMask0 |= FLD_MASK0_LEAFS;
                leafs = value;
               }
             get { return leafs; }
         }


        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Validation runs before the mask and field change, so a rejected name throws and leaves
        /// both untouched. For example, "leaf_01" passes, but a 20-character name or one containing
        /// a space throws.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        
        public string Name {
            set {
               Validator.ValidateProperty(value, new
                   ValidationContext(this, null, null) {MemberName = "Name"});
                 dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
               }
             get { return name; }
         }


        public uint Spines {
            set {
                 dirtyMask0 |= FLD_MASK0_SPINES;
                spines = value;
               }
             get { return spines; }
         }


        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Appends straight to child without setting this object as the parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }


//----------------Properties and getter setter functions ends---------


        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "syntheticCtSubtree", option);
        }


        /// <summary>
        /// With Dirty and nothing dirty, nothing is written at all, not even an empty element. All
        /// writes every attribute, and any other option skips the All-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
 			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
           
            // Skipped when xtraProperty holds "Ctrlrs", which LoadFromXml stores when the ctrlrs
            // text fails to parse. The raw text is then written once by the extra-property loop
            // instead of being paired with the unparsed numeric field.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CTRLRS) != 0) && !xtraProperty.ContainsKey("Ctrlrs")) {
                w.WriteAttributeString("ctrlrs", XmlConvert.ToString(ctrlrs));
            }

            // Bit 1u of the mask is reserved for dn, just as 2u, 4u and 8u serve rn, status and
            // the extra properties below.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
           
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LEAFS) != 0) && !xtraProperty.ContainsKey("Leafs")) {
                w.WriteAttributeString("leafs", XmlConvert.ToString(leafs));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
           
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }

            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // With rn empty, it is derived from dn. The pattern tracks bracket depth and
                // removes everything up to the last '/' outside brackets, so
                // "synthuni/clustertest/ctSubtree" gives "ctSubtree", and "a/b-[x/y]" gives
                // "b-[x/y]".
                w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(rn)) && (!System.String.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
           
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SPINES) != 0) && !xtraProperty.ContainsKey("Spines")) {
                w.WriteAttributeString("spines", XmlConvert.ToString(spines));
            }


            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

 	    // One bit covers all extra properties, and each key is turned into an attribute name
 	    // through Utils.FirstCharLower.
 	    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                 w.WriteAttributeString(
                     Utils.FirstCharLower(key), xtraProperty[key]);
                    }
 	    }
            
            // Children are written inside this element before it is closed, with the same option,
            // so a Dirty write recurses through the tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	    // Read before walking the attributes, because once the reader sits on an attribute node,
	    // IsEmptyElement no longer describes the element.
	    bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
	    try{
                switch (r.Name) {
                       case "childAction":
                        childAction = r.Value;
                        break;

                       case "ctrlrs":
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296". The
                        // catch below then keeps the raw value as an extra property and leaves
                        // ctrlrs unchanged.
                        ctrlrs = XmlConvert.ToUInt32(r.Value);
                        break;

                       case "dn":
                        dn = r.Value;
                        break;

                       case "lcOwn":
                        lcOwn = r.Value;
                        break;

                       case "leafs":
                        leafs = XmlConvert.ToUInt32(r.Value);
                        break;

                       case "modTs":
                        modTs = r.Value;
                        break;

                       case "name":
                        name = r.Value;
                        break;

                       case "rn":
                        // Derivation only works if the dn attribute came earlier in the element.
                        // If rn is read first, dn is still empty and rn stays empty.
                        rn = ((System.String.IsNullOrEmpty(r.Value)) && (!System.String.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                       case "spines":
                        spines = XmlConvert.ToUInt32(r.Value);
                        break;

                       case "status":
                        status = r.Value;
                        break;

                       case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Unknown attributes are kept rather than dropped. Add throws on a
                        // repeated key, and the catch then overwrites that entry instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                } //switch
	      } catch (Exception e){
			// Stores the raw value under the capitalised attribute name. This is the key WriteXml
			// checks to avoid writing the attribute twice.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	   }
            } //while

	    // An empty element has no children or end tag, so calling Read here would consume the
	    // following sibling nodes.
	    if(isEmpty)
		return;

            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // reached here belongs to this element. Text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the type to create, and the dynamic conversion lets any
                // created object be held as AciBase before it loads itself.
                AciBase p = (dynamic)ClassFactory.CreateObject(r.Name);
                child.Add(p);
                p.LoadFromXml(r, Acihandle);
            } //while
      
        } //LoadFromxml

        /// <summary>
        /// Returns a fixed parent path: it does not depend on any field.
        /// </summary>
        public string MakePDn() {
            return String.Format("synthuni/clustertest");
        }

        
        public static string[] AccessPrivilege = {
            "admin"
        };
    
        /// <summary>
        /// The access type matches the code: ReadWrite properties such as Ctrlrs have setters,
        /// while ReadOnly ones such as Dn and Uid only have getters or are set by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CtrlrsMeta = new AciPropertyMeta("Ctrlrs", "ctrlrs", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta LeafsMeta = new AciPropertyMeta("Leafs", "leafs", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta SpinesMeta = new AciPropertyMeta("Spines", "spines", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Gathers the property metas. The naming string "ctSubtree" has no property placeholder,
        /// so every such object takes the same relative name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticCtSubtree", "syntheticCtSubtree", "ctSubtree", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CtrlrsMeta, DnMeta, LcOwnMeta, LeafsMeta, ModTsMeta, NameMeta, RnMeta, SpinesMeta, StatusMeta, UidMeta});
    
        /// <summary>
        /// Set by the property setters or directly by LoadFromXml, which bypasses both validation
        /// and dirty bits.
        /// </summary>
        private string childAction;
        private uint ctrlrs;
        private string lcOwn;
        private uint leafs;
        private string modTs;
        private string name;
        private uint spines;
        private ushort uid;



        /// <summary>
        /// Field bits start at 4 because bits 0 to 3 are taken by dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_CTRLRS = 1u << 4;
        private const uint FLD_MASK0_LEAFS = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_SPINES = 1u << 7;

        /// <summary>
        /// Equals 0xFF: the four reserved bits plus the four field bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_CTRLRS | FLD_MASK0_LEAFS | FLD_MASK0_NAME | FLD_MASK0_SPINES ;

    } // class ends

} // namespace end

#pragma warning restore 1591
