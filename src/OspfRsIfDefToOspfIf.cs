using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation object between an interface definition and its target interface. Its meta marks it
    /// output only, so every field is filled by LoadFromXml and none has a public setter.
    /// </summary>
    public class OspfRsIfDefToOspfIf : ManagedObject
    {
        string childAction;
        string forceResolve;
        string lcOwn;
        string modTs;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tDn;
        string tSKey;
        string tType;
        /// <summary>
        /// Four low bits set (0x0F). Nothing in this class ORs a bit in, so only MarkDirty ever
        /// changes the mask, and then it sets all four bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        /// <summary>
        /// Same single privilege as the privilege map in Meta below. A change to one should be made
        /// to the other as well.
        /// </summary>
        public static string[] AccessPrivilege =
      {
		 "admin",
      };

        /// <summary> Mask getter for all the fields in this MO.</summary>
        public override void MarkDirty()
        {
            // Replaces any earlier mask instead of ORing into it, so after this call IsDirty is
            // expected to report the object as changed.
            dirtyMask0 = FLD_MASK0;        
        }

        public OspfRsIfDefToOspfIf() : base()
        {
        }

        /// <summary>
        /// Links both ways: the child records its parent first, then the parent lists the child.
        /// The two steps keep the tree consistent in both directions.
        /// </summary>
        public OspfRsIfDefToOspfIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary> Property for ChildAction </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary> Property for ForceResolve </summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }

        /// <summary> Property for LcOwn </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary> Property for ModTs </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary> Property for RType </summary>
        public string RType
        {
            get { return rType; }
        }

        /// <summary> Property for State </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string State
        {
            get { return state; }
        }

        /// <summary> Property for StateQual </summary>
        ///<remarks>
        /// Property. This property cannot be changed after it has been set during creation time.
        ///</remarks>
        public string StateQual
        {
            get { return stateQual; }
        }

        /// <summary> Property for TCl </summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary> Property for TDn </summary>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary> Property for TSKey </summary>
        public string TSKey
        {
            get { return tSKey; }
        }

        /// <summary> Property for TType </summary>
        public string TType
        {
            get { return tType; }
        }

        /// <summary> meta Definition for the OspfRsIfDefToOspfIf</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "false", // false
            "no", // no
            "true", // true
            "yes", // yes
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "implicit", // implicit
            "local", // local
            "policy", // policy
            "replica", // replica
            "resolveOnBehalf", // resolveOnBehalf
        }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern accepts forms like 2015-07-31T23:59:59.123+05:30. Milliseconds and the offset
        /// are optional, and the offset must begin with a plus sign. The enum also allows "never"
        /// as a non-timestamp value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "never", // never
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "local", // local
            "mo", // mo
            "service", // service
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "formed", // formed
            "invalid-target", // invalid-target
            "missing-target", // missing-target
            "unformed", // unformed
        }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "default-target", // default-target
            "defaultValue", // defaultValue
            "mismatch-target", // mismatch-target
            "none", // none
        }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified". An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "defaultValue", // defaultValue
            "ospfIf", // ospfIf
            "unspecified", // unspecified
        }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only ReadWrite field here apart from Status, yet the class offers no setter
        /// for it. A value only enters through LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            // VALUE        // DESCRIPTION
            "all", // all
            "defaultValue", // defaultValue
            "mo", // mo
            "name", // name
        }, new string[] { "0-4294967295" });

        /// <summary>
        /// AccessType.OutputOnly and an empty child-class list. Children read by LoadFromXml are
        /// still added to the child list, whatever their class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfRsIfDefToOspfIf", "ospfRsIfDefToOspfIf", "rsIfDefToOspfIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]
        {
            // PRIVILEGE MAP
		 "admin",
        }, new AciPropertyMeta[]
        {
            // CONFIG MO PROPERTY META
                DnMeta,
                ForceResolveMeta,
                LcOwnMeta,
                ModTsMeta,
                RTypeMeta,
                RnMeta,
                StateMeta,
                StateQualMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
                TSKeyMeta,
                TTypeMeta
        });

        /// <summary>Adds a child ManagedObject in the child list</summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends without a duplicate check, so adding the same object twice writes it twice
            // in childWriteXml.
            child.Add(mo);
        }

        /// <summary> Write this managed object to the XmlWriter passed in with the specified option.</summary>
        /// <param name='w'>XmlWriter to write to</param>
        /// <param name='option'>Writing option - ignore unchanged properties, ignore child objects, or write all properties</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name must match the XML class name in Meta, or a reader using
            // ClassFactory will not recognise the element.
            WriteXml(w, "ospfRsIfDefToOspfIf", option);
        }

        /// <summary> Write this managed object to the XmlWriter passed in with the specified option.</summary>
        /// <param name='w'>XmlWriter to write to</param>
        /// <param name='localName'> XML RN to write to</param>
        /// <param name='option'>Writing option - ignore unchanged properties, ignore child objects, or write all properties</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == All, so in Dirty mode the element is written
            // with no attributes and only the children are emitted.
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("childAction", childAction); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("dn", @dn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("forceResolve", forceResolve); 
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
			    w.WriteAttributeString("rType", rType); 
            }
            if (option == WriteXmlOption.All)
            {		    
                // A missing rn is taken from the text after the last slash of dn. For example, dn
                // "uni/tn-a/rsIfDefToOspfIf" gives "rsIfDefToOspfIf". If both are empty, the empty
                // rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);  // Logic of RN - get last part of the DN
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("state", state); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("stateQual", stateQual); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("status", status); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tCl", tCl); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tDn", tDn); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tSKey", tSKey); 
            }
            if (option == WriteXmlOption.All)
            {	
			    w.WriteAttributeString("tType", tType); 
            }

            // Children go after all attributes because XmlWriter accepts attributes only before
            // any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary> Read an XML element from the reader and use its values for this managed object.</summary>
        /// <param name='r'>XmlReader to read from</param>
        /// <param name='Acihandle'>AciHandle required to connect to this APIC</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader onto the attributes, where
            // IsEmptyElement no longer describes the element.
            var inEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Only works when the dn attribute came earlier in the element. If rn
                            // comes first, dn is still unset and the empty value stays.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tSKey":
                            tSKey = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;

                            default:
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased, so that writers can restore them with FirstCharLower.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
}
                catch{
                // A failed assignment stores the raw value as an extra property.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
            }

            // A self-closing element has no end tag. Reading on from here would consume the
            // parent's following nodes.
            if (inEmptyElement) return;   // if empty, no need to check further                

            while (r.Read())
            {
                // The first EndElement reached at this level is this element's own close, because
                // each child's LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // Any element name is passed to the factory. Cast to AciBase, and added before it
                // is loaded, so a partly read child is still kept if its load throws.
                AciBase tmpChild = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(tmpChild);
                tmpChild.LoadFromXml(r, Acihandle);
            }
     }
      /// <summary>
      /// Method to construct the dn of the MO from the RN of itself and all of its parents.
      /// </summary>
      public string MakePDn()
      {
          // Returns a fixed text and takes no account of any parent's rn.
          return String.Format("{0}", "ospfIfP");
        }
    }
}
