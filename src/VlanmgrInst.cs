/*
 * Maps one XML element named vlanmgrInst to an object of private fields with getter-only
 * properties, and back again. LoadFromXml copies the element's attributes into the fields. Unknown
 * names and values that fail to parse go into xtraProperty. It then builds one child per nested
 * element through ClassFactory and passes the same reader and handle down. WriteXml emits the
 * fields as attributes, then calls childWriteXml for the children. The static meta fields at the
 * end describe every property and the class as data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
namespace Calranex.Aci {
public class VlanmgrInst : ManagedObject {


        #region property fields
        /// <summary>
        /// Raw adminSt attribute text. AdminStMeta lists defaultValue, disabled and enabled for it,
        /// and nothing in this class compares the text against that list.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string modTs;
        private string name;
        private string operErr;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so it stays 0 until a parsable vdcId attribute is read.
        /// VdcIdMeta gives its range as 1-4096.
        /// </summary>
        private ushort vdcId;
        #endregion

        #region constants
        /// <summary>
        /// MarkDirty copies this into dirtyMask0, which sets the low four bits (value 15).
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
        #endregion

        #region class initializer
        /// <summary>
        /// Maps the two named adminSt values to small integers: disabled to 1 and enabled to 2.
        /// </summary>
        private static Dictionary<string, int> valueIndex;

        /// <summary>
        /// Runs once before the class is first used, so the map is filled before any instance
        /// exists.
        /// </summary>
        static VlanmgrInst() {
            valueIndex = new Dictionary<string, int>();
            valueIndex["disabled"] = 1;
            valueIndex["enabled"] = 2;
        }

        #endregion


        // constructor
        public VlanmgrInst() { }

        /// <summary>
        /// Links the new object into a tree. It first records pMo as its parent, then registers
        /// itself with pMo. pMo must not be null, because the second call dereferences it.
        /// </summary>
        public VlanmgrInst (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }

       
        // mark dirty
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        

        #region property accessors
        // Access Management
        public static string[] AccessPrivilege = { 
             "access-connectivity-l2",
            "admin"
        };
        /// <summary>
        /// Every accessor here only returns its field. The fields are private and are set only in
        /// LoadFromXml, so they show what the last XML read supplied.
        /// </summary>
        public string AdminSt {
            get {
               return adminSt; 
            }
        }

        /// <summary>
        /// Exposed only to the same assembly and to subclasses, unlike the public accessors around
        /// it.
        /// </summary>
        protected internal string ChildAction {
            get {
               return childAction; 
            }
        }

        public string Ctrl {
            get {
               return ctrl; 
            }
        }

        public string ModTs {
            get {
               return modTs; 
            }
        }

        public string Name {
            get {
               return name; 
            }
        }

        public string OperErr {
            get {
               return operErr; 
            }
        }

        public ushort VdcId {
            get {
               return vdcId; 
            }
        }

        #endregion


        /// <summary>
        /// The explicit cast to AciBase happens before the add, so an argument that is not an
        /// AciBase throws instead of being stored.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase) mo);
        }

        #region ReadWriteXml
        /// <summary>
        /// Uses vlanmgrInst as the element name, the same XML name the Meta entry gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vlanmgrInst", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty is false writes nothing at all, not
            // even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            
            // Each attribute below is written only for the All option. With any other option the
            // element comes out bare, but childWriteXml still runs.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", this.adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", this.ctrl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", this.operErr);
            // When rn is empty but dn is set, rn is taken from the text after the last slash that
            // sits outside square brackets. The balancing groups count [ and ], the conditional
            // rejects a slash while a bracket is open, and the greedy match backs off to the last
            // allowed slash. Examples: sys/vlanmgr/inst gives inst, and a/b-[x/y] gives b-[x/y].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vdcId", XmlConvert.ToString( vdcId) );
            // Children go after all attributes because XmlWriter accepts attributes only before
            // element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute. The saved value later decides whether child elements
            // follow.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is built. The same handle is passed to every
            // child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { // Read attributes
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrl":
                            this.ctrl = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operErr":
                            this.operErr = r.Value;
                            break;
                        case "rn":
                            // Depends on the dn attribute having come earlier in the same element.
                            // If rn is empty and dn has not been read yet, rn stays empty. The
                            // derivation is the same last-slash rule as in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vdcId":
                            // A value that is not a number or exceeds 65535 makes ToUInt16 throw.
                            // The catch below then keeps the raw text in xtraProperty, and vdcId
                            // keeps its earlier value.
                            this.vdcId = XmlConvert.ToUInt16( r.Value );
                            break;
                        default:
                            // Unlisted attributes are kept under their name with the first letter
                            // upper-cased, so fooBar is stored as FooBar.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    
                    }
                }
                catch
                {
                    // Any exception raised in the switch lands here. The indexer overwrites any
                    // existing entry for that name, so the latest raw value is kept either way.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no children and no end tag. Reading further would consume
            // the parent's content.
            if (isEmptyElement) return; 
            // Each nested element becomes a child. ClassFactory picks the type from the element
            // name, the child is added to the list before it loads, and its own LoadFromXml reads
            // its subtree so this loop resumes after it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag met at this level belongs to this element, so loading
                    // stops there.
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase _tmpObj = ClassFactory.CreateObject(r.Name);
                    child.Add(_tmpObj);
                    _tmpObj.LoadFromXml(r, Acihandle);
                }
            }
            return; 
        }

        #endregion

        /// <summary>
        /// Returns the fixed parent path sys/vlanmgr. string.Format with no arguments simply yields
        /// its format text.
        /// </summary>
        public string MakePDn(){
            return
                 string.Format("sys/vlanmgr");
        }
        #region MO Meta 
        /// <summary>
        /// Besides defaultValue, the listed values are the same two keys held in valueIndex.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta =  new AciPropertyMeta("AdminSt", "adminSt",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                null,
                new String[] {  "defaultValue" ,  "disabled" ,  "enabled" },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// The pattern allows ctrl to be empty or to hold the single flag stateful-ha.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta =  new AciPropertyMeta("Ctrl", "ctrl",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                @"(stateful-ha){0,1}",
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
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a T, hh:mm:ss, an optional
        /// three-digit fraction and an optional +hh:mm offset. never and defaultValue are also
        /// listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta("ModTs", "modTs",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new String[] {  "defaultValue" ,  "never" },
                new String[] {  "0-4294967295"  } );

        public static readonly AciPropertyMeta NameMeta =  new AciPropertyMeta("Name", "name",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.CreateOnly,
                (uint?) 1,
                (uint?) 128,
                null,
                new String[] {  },
                new String[] {  "0-4294967295"  } );

        /// <summary>
        /// Accepts up to five comma-terminated error codes followed by at most one more, so six
        /// codes at most, for example sock-err,mem-err.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta =  new AciPropertyMeta("OperErr", "operErr",  typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",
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
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified.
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
        /// The only entry typed ushort, and the only one here whose range is 1-4096 instead of
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta VdcIdMeta =  new AciPropertyMeta("VdcId", "vdcId",  typeof(ushort),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                default(uint?),
                default(uint?),
                null,
                new String[] {  },
                new String[] {  "1-4096"  } );

        /// <summary>
        /// Describes the class: its XML name, the fixed relative name inst, L2DomMbrIf as the one
        /// listed contained class, the same two privileges as AccessPrivilege, and the nine
        /// property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "VlanmgrInst",
            "vlanmgrInst",
            "inst",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]{
                "L2DomMbrIf"
            },
            new string[]{
                "access-connectivity-l2",
                "admin"
            },
            new AciPropertyMeta[] {
                AdminStMeta,
                CtrlMeta,
                DnMeta,
                ModTsMeta,
                NameMeta,
                OperErrMeta,
                RnMeta,
                StatusMeta,
                VdcIdMeta
            } );
    #endregion

    }
}
