/*
 * Maps one XML element named vmmAccGrpCont to an object and back. LoadFromXml copies attributes
 * into private fields, sends unknown or unparsable ones into xtraProperty, and builds one child
 * per nested element through ClassFactory with the same reader and handle. WriteXml writes the
 * fields back as attributes, then calls childWriteXml. Its relative name comes from the name field
 * through MakeRn, matching the accgrpcont-{name} template in Meta. The Meta lists nine contained
 * classes, and VmmAttEntityPCont in turn lists this class among its own contained classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
namespace Calranex.Aci {
public class VmmAccGrpCont : ManagedObject {


        #region property fields
        /// <summary>
        /// Raw accGrpDn attribute text. AccGrpDnMeta gives it the bounds 0 and 256, the same as dn.
        /// </summary>
        private string accGrpDn;
        private string childAction;
        private string descr;
        /// <summary>
        /// Filled by XmlConvert.ToUInt64, so text that is not an unsigned 64-bit number leaves id
        /// at 0 and goes to xtraProperty instead.
        /// </summary>
        private ulong id;
        /// <summary>
        /// Raw lcOwn text. LcOwnMeta lists defaultValue, implicit, local, policy, replica and
        /// resolveOnBehalf for it.
        /// </summary>
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// Source of the relative name built in MakeRn. Its meta marks it as the Naming property,
        /// with bounds 1 and 128.
        /// </summary>
        private string name;
        #endregion

        #region constants
        /// <summary>
        /// MarkDirty copies this into dirtyMask0, setting the low four bits (value 15).
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
        #endregion

        #region class initializer
        private static Dictionary<string, int> propertyIndex;
        #endregion


        // constructor
        public VmmAccGrpCont() { }

        /// <summary>
        /// Records pMo as parent first and then registers this object with pMo. A null pMo throws
        /// at the second call.
        /// </summary>
        public VmmAccGrpCont (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }

       
        // mark dirty
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        

        #region property accessors
        // Access Management
        public static string[] AccessPrivilege = { 
             "admin",
            "vmm-policy"
        };
        /// <summary>
        /// As with every accessor here, this only returns the private field. In this class the
        /// field is set only in LoadFromXml.
        /// </summary>
        public string AccGrpDn {
            get {
               return accGrpDn; 
            }
        }

        /// <summary>
        /// Visible only to the same assembly and to subclasses, unlike the public accessors.
        /// </summary>
        protected internal string ChildAction {
            get {
               return childAction; 
            }
        }

        public string Descr {
            get {
               return descr; 
            }
        }

        /// <summary>
        /// Returned as ulong and written back through XmlConvert.ToString, so an object that never
        /// loaded an id writes 0.
        /// </summary>
        public ulong Id {
            get {
               return id; 
            }
        }

        public string LcOwn {
            get {
               return lcOwn; 
            }
        }

        public string ModTs {
            get {
               return modTs; 
            }
        }

        public string MonPolDn {
            get {
               return monPolDn; 
            }
        }

        public string Name {
            get {
               return name; 
            }
        }

        #endregion


        /// <summary>
        /// The cast to AciBase runs before the add, so an argument that is not an AciBase throws
        /// rather than entering child.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase) mo);
        }
        /// <summary>
        /// Builds the relative name from name, so name g1 gives accgrpcont-g1. A null name gives
        /// just accgrpcont-, because string.Format prints null as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("accgrpcont-{0}", name);
        }


        #region ReadWriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // vmmAccGrpCont is the element name, and it is also the XML name in Meta.
            WriteXml(w, "vmmAccGrpCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, a clean object emits nothing, and its children are skipped
            // with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            
            // All attributes below depend on the All option. Any other option writes an empty
            // element that still carries its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("accGrpDn", this.accGrpDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            // id is turned into text by XmlConvert.ToString, which uses an invariant format.
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString( id) );
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            // An empty rn with a non-empty dn is replaced by the part of dn after its last slash
            // outside square brackets. The regex tracks bracket depth with balancing groups and
            // refuses a slash while the depth is not zero. Example: uni/x/accgrpcont-g1 gives
            // accgrpcont-g1.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children are written last because attributes must precede any child content in
            // XmlWriter.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken while the reader is still on the element. After MoveToNextAttribute,
            // IsEmptyElement would read false.
            var isEmptyElement = r.IsEmptyElement;
            // Stored before children are created, and the same handle is handed to each of them.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { // Read attributes
                try {
                    switch (r.Name) {
                        case "accGrpDn":
                            this.accGrpDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A non-numeric or negative value, or one above 18446744073709551615,
                            // makes ToUInt64 throw. The catch then stores the raw text, and id
                            // keeps its earlier value.
                            this.id = XmlConvert.ToUInt64( r.Value );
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
                        case "rn":
                            // Falls back to deriving rn from dn only if dn came earlier among the
                            // attributes. Otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with the first letter of their name
                            // upper-cased, so extraFlag becomes ExtraFlag.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    
                    }
                }
                catch
                {
                    // Any exception from the switch ends up here. Indexer assignment replaces an
                    // existing entry for the name rather than failing a second time.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no content and no end tag to read up to, so loading ends
            // after the attributes.
            if (isEmptyElement) return; 
            // Reads nested elements in document order until this element's end tag. Each child's
            // LoadFromXml consumes its own subtree before this loop continues.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen by ClassFactory from the element name. The child is
                    // added to the list before its attributes are loaded.
                    AciBase _tmpObj = ClassFactory.CreateObject(r.Name);
                    child.Add(_tmpObj);
                    _tmpObj.LoadFromXml(r, Acihandle);
                }
            }
            return; 
        }

        #endregion

        /// <summary>
        /// Returns the literal text None, which is not a null reference. string.Format with no
        /// arguments just hands back the format text.
        /// </summary>
        public string MakePDn(){
            return
                 string.Format("None");
        }
        #region MO Meta 
        public static readonly AciPropertyMeta AccGrpDnMeta =  new AciPropertyMeta("AccGrpDn", "accGrpDn",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint?) 0,
                (uint?) 256,
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Up to 128 characters from letters, digits, space and the listed punctuation. Quote
        /// marks, &lt;, =, &gt;, [, ], ^ and backquote are not in the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta =  new AciPropertyMeta("Descr", "descr",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                default(uint?),
                default(uint?),
                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta("Dn", "dn",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint?) 0,
                (uint?) 256,
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Meta entry for the ulong id, which is read-only like most entries here.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =  new AciPropertyMeta("Id", "id",  typeof(ulong),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Lists the six lcOwn values named above, in the same order.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta("LcOwn", "lcOwn",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                null,
                new String[] {  "defaultValue" ,  "implicit" ,  "local" ,  "policy" ,  "replica" ,  "resolveOnBehalf" },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Same timestamp pattern as the other classes: year, month, day, T, time, optional
        /// three-digit fraction and optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta("ModTs", "modTs",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new String[] {  "defaultValue" ,  "never" },
                new String[] {  "0-4294967295"  } );

        public static readonly AciPropertyMeta MonPolDnMeta =  new AciPropertyMeta("MonPolDn", "monPolDn",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint?) 0,
                (uint?) 256,
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Marked Naming, the property MakeRn uses to form accgrpcont-{name}.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta =  new AciPropertyMeta("Name", "name",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                (uint?) 1,
                (uint?) 128,
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta("Rn", "rn",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint?) 0,
                (uint?) 256,
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta("Status", "status",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                default(uint?),
                default(uint?),
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Gives the XML name, the accgrpcont-{name} relative-name template, the nine contained
        /// class names, the privileges matching AccessPrivilege, and the ten property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "VmmAccGrpCont",
            "vmmAccGrpCont",
            "accgrpcont-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{
                "CdpIfPolDef",
                "FaultCounts",
                "HealthInst",
                "L2InstPolDef",
                "LacpLagPolDef",
                "LldpIfPolDef",
                "SpanVDestGrpDef",
                "SpanVSrcGrpDef",
                "StpIfPolDef"
            },
            new string[]{
                "admin",
                "vmm-policy"
            },
            new AciPropertyMeta[] {
                AccGrpDnMeta,
                DescrMeta,
                DnMeta,
                IdMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                StatusMeta
            } );
    #endregion

    }
}
