using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The LACP protocol instance. Its fixed parent DN and the "inst" relative-name prefix give the
    /// DN "sys/lacp/inst". Its meta lists LacpIf as a child class.
    /// </summary>
    public class LacpInst : ManagedObject
    {
        public LacpInst() {
        }

        /// <summary>
        /// The parent reference is set before the parent adds this object to its children, the same
        /// order as in LacpIfStats.
        /// </summary>
        public LacpInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Normal Property
        private string adminPrio;
        private string adminSt;
        private string childAction;
        private string ctrl;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operPrio;
        private string sysMac;

        // Naming Property
        // To make pDN, all property should be avaliable.

        // Property bitmask
        // Do not modify below this line. Except Macro Area.
        private const uint FLD_MASK0   = 0x0000000F;
        /// <summary>
        /// Alphabetical index for 13 properties, with SysMac last. Insert new names in order and
        /// renumber those after them.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            {"AdminPrio",0},{"AdminSt",1},{"Ctrl",2},{"Dn",3},{"LcOwn",4},{"ModTs",5},{"MonPolDn",6},{"Name",7},
            {"OperErr",8},{"OperPrio",9},{"Rn",10},{"Status",11},{"SysMac",12},
        };
        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0 rather than setting single bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is a string even though its meta gives the range 1-65535, so the text is stored
        /// without a numeric check.
        /// </summary>
        public string AdminPrio
        {
            get {return adminPrio;}
            
        }

        public string AdminSt
        {
            get {return adminSt;}
            
        }

        protected internal string ChildAction
        {
            get {return childAction;}
            
        }

        public string Ctrl
        {
            get {return ctrl;}
            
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

        public string Name
        {
            get {return name;}
            
        }

        public string OperErr
        {
            get {return operErr;}
            
        }

        public string OperPrio
        {
            get {return operPrio;}
            
        }

        public string SysMac
        {
            get {return sysMac;}
            
        }

        public void AddChild( ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, @"lacpInst", option);
        }

        /// <summary>
        /// Same write rules as LacpIfStats. Dirty skips a clean object, and attributes appear only
        /// for All. The order is alphabetical, so dn always comes before rn.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }

            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminPrio", adminPrio);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctrl", ctrl);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operErr", operErr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operPrio", operPrio);
            }
            // When rn is empty, it is taken from the tail of dn after the last slash:
            // "sys/lacp/inst" gives "inst".
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sysMac", sysMac);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // This is read before any attribute move, because IsEmptyElement is valid only while
            // the reader is on the element.
            var IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while( r.MoveToNextAttribute() ) {
                // Every field here is a string and these cases cannot throw, so the catch is
                // reached only from the default branch's xtraProperty.Add.
                try {
                switch (r.Name)
                {
                    case @"adminPrio":
                        adminPrio = r.Value;
                        break;
                    case @"adminSt":
                        adminSt = r.Value;
                        break;
                    case @"childAction":
                        childAction = r.Value;
                        break;
                    case @"ctrl":
                        ctrl = r.Value;
                        break;
                    case @"dn":
                        dn = r.Value;
                        break;
                    case @"lcOwn":
                        lcOwn = r.Value;
                        break;
                    case @"modTs":
                        modTs = r.Value;
                        break;
                    case @"monPolDn":
                        monPolDn = r.Value;
                        break;
                    case @"name":
                        name = r.Value;
                        break;
                    case @"operErr":
                        operErr = r.Value;
                        break;
                    case @"operPrio":
                        operPrio = r.Value;
                        break;
                    // This fills from dn only if dn was already read earlier in the same element.
                    // If dn comes after rn, an empty rn stays empty.
                    case @"rn":
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case @"status":
                        status = r.Value;
                        break;
                    case @"sysMac":
                        sysMac = r.Value;
                        break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no end tag to stop the child loop, so it must return
            // here.
            if(IsEmptyElement) return;
            // Children of any class the factory knows are loaded in document order. Each one
            // consumes its own subtree, so nesting is handled by recursion.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        // Method for creating the pDN
        public string MakePDn()
        {
            // The parent DN is fixed. Together with the "inst" prefix it gives the single instance
            // DN "sys/lacp/inst".
            return String.Format("sys/lacp");
        }

        // Versioning Supports
        public static string[] AccessPrivilege = new string[] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"};
        // For Property AdminPrio,

        // Abstract : “Administrative priority”

        public static readonly AciPropertyMeta AdminPrioMeta = new AciPropertyMeta("AdminPrio", "adminPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue"},
            new string [] {"1-65535"}
        );
        // For Property AdminSt,

        // Abstract : “Administrative State”

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "disabled", "enabled"},
            new string [] {"0-4294967295"}
        );
        // For Property Ctrl,

        // Abstract : “Control State”

        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}",
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property Dn,

        // Abstract : “Managed object distinguished name.  Mo path that uniquely represents the object in the system.

        //            example: topology/pod-1/node-1001/local/svc-policyelem-id-0/ObjectInstEncap-[vlan-1000]/rtdOverride-1”

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property LcOwn,

        // Abstract : “Specifies where the managed object is originated.  Local objects are the objects that have been configured under root domain.  Policy objects are the ones resolved from policy repository (Ex:fvTenant) through micro-DME-Elements.  Implicit objects are the ones auto-created by system by creating dependent objects (Ex: creating eqptSlot under eqptch object). Replica objects are the copy of configurations that appliance has pushed (Ex: Creating LC config copy in SC DME).”

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string [] {"0-4294967295"}
        );
        // For Property ModTs,

        // Abstract : “The timestamp of when the object was created or when properties of the object were last modified.  In cases where multiple writers of a particular object are writing to a property, the timestamp will reflect the latest write to the property.”

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string [] {"0-4294967295"}
        );
        // For Property MonPolDn,

        // Abstract : “A reference to the monitoring policy in effect.”

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property Name,

        // Abstract : “Name

        //            A collision check will be performed on the object name ensuring absence of a similarly named object of any type at the same system scope.”

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property OperErr,

        // Abstract : “Operational errors”

        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}",
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property OperPrio,

        // Abstract : “Operational priority”

        public static readonly AciPropertyMeta OperPrioMeta = new AciPropertyMeta("OperPrio", "operPrio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue"},
            new string [] {"1-65535"}
        );
        // For Property Rn,

        // Abstract : “Relative name of an object within the context of its parent object”

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property Status,

        // Abstract : “generic state indicator, can be populated by internal validation/resolution engines.”

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string [] {"0-4294967295"}
        );
        // For Property SysMac,

        // Abstract : “System MAC Address”

        public static readonly AciPropertyMeta SysMacMeta = new AciPropertyMeta("SysMac", "sysMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0",
            new string[] {},
            new string [] {"0-4294967295"}
        );

        // Meta Initialization
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpInst", "lacpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"LacpIf"},
            new string [] {"access-protocol-l2","admin","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"},
            new AciPropertyMeta[]
            {
                AdminPrioMeta, AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperPrioMeta, RnMeta, StatusMeta, SysMacMeta, 
            });
    }
}
