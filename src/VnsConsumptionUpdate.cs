/*
 * Models a consumption-update managed object named by a target dn, tDn, and converts it to and
 * from XML. LoadFromXml reads attributes into fields and builds nested children through
 * ClassFactory. WriteXml writes everything, or, under the Dirty option, only the groups flagged in
 * dirtyMask0; the TDn setter and MarkDirty set those flags. MakeRn wraps tDn in square brackets,
 * which is why the rn derivation from dn has to ignore slashes inside brackets. The static meta
 * tables give each property's type, access and limits.
 */
using System;
using System.Xml;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
namespace Calranex.Aci
{
    public class VnsConsumptionUpdate: ManagedObject 
    {



        /// <summary>
        /// Filled by LoadFromXml; tDn is the only field with a public setter, so the rest change
        /// only through XML input.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string tDn;
        private ushort uid;
        private uint value;

        /**
         * Constants for naming mask 
         * 
         */ 
        private const uint FLD_MASK0 = 0x1fu;

        /// <summary>
        /// Bit 0x10 of dirtyMask0 flags tDn here. The lower bits tested in WriteXml are 0x1 for dn,
        /// 0x2 for rn, 0x4 for status and 0x8 for extra properties, and 0x1f covers all five.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;

        /**
         * Indexing for local properties 
         * 
         */ 
        private static Dictionary<string,int> localPropertyIndex;
 
        /**
         * Configuration for access priviledges
         * 
         */ 
        public static string[] AccessPrivilege = new string[] 
    {"admin"};

    /**
         * Configuration for meta data of version 1.0(2j)
         * 
         */ 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// lcOwn is read-only and restricted to the six listed values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});


        /// <summary>
        /// modTs must look like year-month-day, a T, then hours:minutes:seconds, with an optional
        /// three-digit fraction and an optional +hh:mm offset; defaultValue and never are listed as
        /// accepted constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});


        /// <summary>
        /// name is read-only, up to 512 characters, and plays no part in this object's rn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// status takes up to three of created, modified or deleted separated by commas, such as
        /// modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// tDn is the naming property, up to 256 characters with no pattern, and supplies the
        /// bracketed part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// These types line up with the parses in LoadFromXml: uid as an unsigned 16-bit value and
        /// value as an unsigned 32-bit value.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});

        /**
         * Use this Meta and corresponding minimal enum value for all Configuration Operations
         * 
         */ 
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsConsumptionUpdate", "vnsConsumptionUpdate", "consumptionUpd-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ }, new string[]{"admin"}, new AciPropertyMeta[] 
    {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TDnMeta, UidMeta, ValueMeta});

        /**
         * Utility properties 
         * 
         */ 
        protected internal string ChildAction
        {
            get 
            {
                return childAction;
            }

        }

 

        /**
         * Gets LcOwn
         * 
         */ 
        public string LcOwn
        {
            get 
            {
                return lcOwn;
            }

        }

        /**
         * Gets ModTs
         * 
         */ 
        public string ModTs
        {
            get 
            {
                return modTs;
            }

        }

        /**
         * Gets Name
         * 
         */ 
        public string Name
        {
            get 
            {
                return name;
            }

        }

        /**
         * Gets TDn
         * Naming property TDn
         * Gets or Sets TDn
         * 
         */ 
        public string TDn
        {
            set 
            {
                // No check is applied; any string, null included, is stored and sets bit 0x10 so
                // that Dirty output carries tDn.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }

            get 
            {
                return tDn;
            }

        }

     

        /**
         * Gets Uid
         * 
         */ 
        public ushort Uid
        {
            get 
            {
                return uid;
            }

        }

        /**
         * Gets Value
         * 
         */ 
        public uint Value
        {
            get 
            {
                return value;
            }

        }

 

        public override void MarkDirty()
        {
            // Overwrites the mask with 0x1f, so dn, rn, status, extra properties and tDn all go
            // out under Dirty, while childAction, lcOwn, modTs, name, uid and value still need
            // All.
            dirtyMask0 = FLD_MASK0;
        }

        /**
         *  Adds child  
         * 
         */ 
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list without setting a parent link on mo, unlike the
            // parent-taking constructors.
            child.Add(mo);
        }

        /**
         *  Constructor  
         * 
         */ 
        public VnsConsumptionUpdate()
        {
        }

        /**
         * Constructor for naming
         * 
         */ 
        public VnsConsumptionUpdate(ManagedObject pMo)
        {
            // This object records its parent first, then the parent registers it, so pMo must not
            // be null.
            this.SetParentManagedObject(pMo );
            pMo.AddManagedObject(this);
        }



        /**
         * Constructor for naming with Naming properties
         * 
         */ 
        public VnsConsumptionUpdate(ManagedObject pMo,string tDn)
        {
            this.SetParentManagedObject(pMo );
            pMo.AddManagedObject(this);
            // Assigned through the property after attaching to the parent, so tDn is flagged dirty
            // and appears in Dirty output.
            this.TDn = tDn;
        }




        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            WriteXml(w, "vnsConsumptionUpdate", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object with no dirty bits produces no element at all.
            if ( option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction" , childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 &1u )> 0) 
            {
                w.WriteAttributeString("dn" , dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn" , lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs" , modTs);
            }

            // name goes out only with All, since it is read-only and outside the dirty mask.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name" , name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 &2u )> 0) 
            {
                // When rn is empty and dn is set, rn is everything after the last slash that is
                // outside square brackets. For uni/tn-a/consumptionUpd-[uni/tn-b/x], the slashes
                // inside the brackets fail the (?(d)(?!)) test while group d holds an open
                // bracket, so the result is consumptionUpd-[uni/tn-b/x].
                w.WriteAttributeString("rn" , (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 &4u )> 0) 
            {
                w.WriteAttributeString("status" , status);
            }

            // tDn is written under All, or under Dirty once its setter or MarkDirty set bit 0x10.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 &FLD_MASK0_TDN )> 0) 
            {
                w.WriteAttributeString("tDn" , tDn);
            }

            // Skipped when a failed parse left the raw uid text in xtraProperty; that text is
            // written by the extra-property loop instead, so no second uid attribute appears.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid" , XmlConvert.ToString((int)uid));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Value"))
            {
                w.WriteAttributeString("value" , XmlConvert.ToString(value));
            }


            // The extra properties share bit 0x8 and are emitted as a group, with attribute names
            // built by Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 &8u )> 0) 
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                } 
            }

            // Children receive the same option and are written before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reads false on an
            // attribute node; it decides whether to look for child elements.
            bool empty = r.IsEmptyElement; 
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "lcOwn":
                            lcOwn = r.Value;
                        break;
                        case "modTs":
                            modTs = r.Value;
                        break;
                        case "name":
                            name = r.Value;
                        break;
                        case "rn":
                            // Derives rn from dn as in WriteXml, but only when the dn attribute
                            // was read earlier; otherwise the empty value stays.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "tDn":
                            // Assigned to the field rather than through TDn, so a loaded tDn is
                            // not flagged dirty.
                            tDn = r.Value;
                        break;
                        case "uid":
                            // A value outside the ushort range or a non-number throws here, and
                            // the catch stores the raw text under the xtraProperty key.
                            uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "value":
                            value = XmlConvert.ToUInt32(r.Value);
                        break;
                // Unrecognised attributes are kept in xtraProperty. Add throws if the key already
                // exists, for example after an earlier load, and the catch then overwrites the
                // entry through the indexer.
                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
                    }
                }
                catch 
                {
                    // Collects every failure from the switch, such as a bad parse or a duplicate
                    // key, so the attribute survives as text and the load continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) 
            {
                return;
            }

            // Stops at the first end tag, which belongs to this element, because each child's
            // LoadFromXml reads through its own subtree; text and other non-element nodes are
            // passed over.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                { 
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) continue;


                // The element name selects the child type via ClassFactory. The child is listed
                // before it loads and shares the same handle.
                AciBase nextMoClass = ClassFactory.CreateObject(r.Name);
                child.Add(nextMoClass);
                nextMoClass.LoadFromXml(r, Acihandle);

            }

        }
        

        
        /**
         * Makes rn for this class based on Naming properties
         * 
         */ 
        public override string MakeRn()
        {
            // tDn uni/tn-a/ap-b gives consumptionUpd-[uni/tn-a/ap-b]; the brackets keep the
            // embedded slashes from being read as rn boundaries.
            return string.Format("consumptionUpd-[{0}]", tDn);
        }



        /**
         *  Makes the parent dn path for this class  
         * 
         */ 
        public string MakePDn()
        {
            return string.Format("None");
        }

    

    }
}
