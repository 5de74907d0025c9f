using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

////////////////////////////////////////////
//    This file is auto-generated.
//    Please do not edit.
////////////////////////////////////////////


namespace Calranex.Aci
{
    public class InfraRsResQoSPol : ManagedObject
    {

        public InfraRsResQoSPol()
        {
        // Empty Constructor.
        }
        
        public InfraRsResQoSPol(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Naming Properties.
        private string tnQosClassPrio;

        private const uint FLD_MASK0 = 0x0Fu;


        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        // Construct and return the Full RN for this MO.
        public override string MakeRn() 
        {
            return String.Format("{0}{1}{2}{3}","rsresQoSPol-",this.tnQosClassPrio,"","");
        }

        // Construct and return the Parent DN for this MO.
        public string MakePDn() 
        {
            return String.Format("{0}{1}{2}{3}","uni","","/infra","");
        }

        public  static string[] AccessPrivilege = {"access-connectivity-l1", "admin", };

        // Properties.

        // childAction.
        protected internal string ChildAction 
        {
            get { return this.childAction; }
        }

        // forceResolve.
        public string ForceResolve 
        {
            get { return this.forceResolve; }
        }

        // lcOwn.
        public string LcOwn 
        {
            get { return this.lcOwn; }
        }

        // modTs.
        public string ModTs 
        {
            get { return this.modTs; }
        }

        // monPolDn.
        public string MonPolDn 
        {
            get { return this.monPolDn; }
        }

        // rType.
        public string RType 
        {
            get { return this.rType; }
        }

        // state.
        public string State 
        {
            get { return this.state; }
        }

        // stateQual.
        public string StateQual 
        {
            get { return this.stateQual; }
        }

        // tCl.
        public string TCl 
        {
            get { return this.tCl; }
        }

        // tContextDn.
        public string TContextDn 
        {
            get { return this.tContextDn; }
        }

        // tDn.
        public string TDn 
        {
            get { return this.tDn; }
        }

        // tRn.
        public string TRn 
        {
            get { return this.tRn; }
        }

        // tType.
        public string TType 
        {
            get { return this.tType; }
        }

        // tnQosClassPrio.
        public string TnQosClassPrio 
        {
            get { return this.tnQosClassPrio; }
        }

        // Helper methods.
        
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add(mo);
        }
        
        // Instance variables.
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;

        // Writing All Properties as xml attributes.
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  
        {
            this.WriteXml(w, "infraRsResQoSPol", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            }
            
            w.WriteStartElement(localName);

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forceResolve", this.forceResolve);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rType", this.rType);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", this.state);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("stateQual", this.stateQual);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tContextDn", this.tContextDn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tRn", this.tRn);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tType", this.tType);
        }
        
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tnQosClassPrio", this.tnQosClassPrio);
        }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) 
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle( Acihandle );
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name) 
                    {
                    
                    case "childAction":
                    this.childAction = r.Value;
                    break;
                    case "dn":
                    this.dn = r.Value;
                    break;
                    case "forceResolve":
                    this.forceResolve = r.Value;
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
                    case "rType":
                    this.rType = r.Value;
                    break;
                    case "rn":
                    this.rn = String.IsNullOrEmpty (r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "state":
                    this.state = r.Value;
                    break;
                    case "stateQual":
                    this.stateQual = r.Value;
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    case "tCl":
                    this.tCl = r.Value;
                    break;
                    case "tContextDn":
                    this.tContextDn = r.Value;
                    break;
                    case "tDn":
                    this.tDn = r.Value;
                    break;
                    case "tRn":
                    this.tRn = r.Value;
                    break;
                    case "tType":
                    this.tType = r.Value;
                    break;
                    case "tnQosClassPrio":
                    this.tnQosClassPrio = r.Value;
                    break;
                    default:
                    this.xtraProperty.Add(Utils.FirstCharUpper( r.Name), r.Value );
                    break;
                    }
                }
                catch 
                {
                    this.xtraProperty[Utils.FirstCharUpper( r.Name)] = r.Value;
                }
            }

            if (isEmpty) 
            {
                return;
            }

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
                
                AciBase child = ClassFactory.CreateObject(r.Name) ;
                this.child.Add( child );
                child.LoadFromXml(r, Acihandle );
            }
        }

        // meta information;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"defaultValue", "false", "no", "true", "yes", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {"defaultValue", "never", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"defaultValue", "local", "mo", "service", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"default-target", "defaultValue", "mismatch-target", "none", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"defaultValue", "qosClass", "unspecified", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
                    new string[]{}, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                    new string[] {"all", "defaultValue", "mo", "name", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TnQosClassPrioMeta = new AciPropertyMeta("TnQosClassPrio", "tnQosClassPrio", typeof( string ), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
                    new string[] {"defaultValue", "level1", "level2", "level3", "unspecified", }, 
                    new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsResQoSPol", "infraRsResQoSPol", "rsresQoSPol-{tnQosClassPrio}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", }, new string[] { "access-connectivity-l1", "admin", }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnQosClassPrioMeta,})
        ;
    }
}
