/*
 * Models one consump managed object that round-trips through XML. LoadFromXml fills the fields
 * from attributes and recursively builds child objects. WriteXml writes them back, either every
 * attribute or, under the Dirty option, only the groups flagged in dirtyMask0, which is shared
 * with the base class. The Name setter and MarkDirty set those flags. The static meta tables
 * describe each property's type, access, pattern and allowed values, and Meta ties them to the rn
 * template consump-{name}, which MakeRn fills from name.
 */
using System;
using System.Xml;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class VnsConsump: ManagedObject 
    {



        /// <summary>
        /// Filled by LoadFromXml; only name has a public setter, so the other fields change only
        /// through XML input.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        private uint value;

        /**
         * Constants for naming mask 
         * 
         */ 
        private const uint FLD_MASK0 = 0x1fu;

        /// <summary>
        /// Bit 0x10 of dirtyMask0 flags name. WriteXml also tests 0x1 for dn, 0x2 for rn, 0x4 for
        /// status and 0x8 for extra properties, and the full mask 0x1f covers all five.
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x10u;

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
    {"admin", "nw-svc-device"};

    /**
         * Configuration for meta data of version 1.0(2j)
         * 
         */ 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// lcOwn is read-only and limited to the six listed values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});


        /// <summary>
        /// modTs must look like year-month-day, a T, then hours:minutes:seconds, with an optional
        /// three-digit fraction and an optional +hh:mm offset; defaultValue and never are also
        /// listed as accepted constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});


        /// <summary>
        /// The naming property allows 1 to 16 of - . : _ letters or digits, the same rule the
        /// anchored RegularExpression attribute on Name enforces.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// status accepts up to three of created, modified or deleted joined by commas, such as
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// These types match the parses in LoadFromXml: uid as an unsigned 16-bit value and value
        /// as an unsigned 32-bit value.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});

        /**
         * Use this Meta and corresponding minimal enum value for all Configuration Operations
         * 
         */ 
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsConsump", "vnsConsump", "consump-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ }, new string[]{"admin", "nw-svc-device"}, new AciPropertyMeta[] 
    {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, ValueMeta});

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
         * Naming property Name
         * Gets or Sets Name
         * 
         */ 

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            set 
            {
                // ValidateProperty checks the value against the RegularExpression attribute and
                // throws a ValidationException on mismatch. A 17-character name, or one containing
                // a space, therefore leaves both the field and the dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // Bit 0x10 makes WriteXml include name under the Dirty option.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }

            get 
            {
                return name;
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
            // Assigns the full mask rather than OR-ing it, so dn, rn, status, extra properties and
            // name are all written under Dirty; childAction, lcOwn, modTs, uid and value still go
            // out only under All.
            dirtyMask0 = FLD_MASK0;
        }

        /**
         *  Adds child  
         * 
         */ 
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list directly without setting a parent link on mo, unlike the
            // parent-taking constructor.
            child.Add(mo);
        }

        /**
         *  Constructor  
         * 
         */ 
        public VnsConsump()
        {
        }

        /**
         * Constructor for naming
         * 
         */ 
        public VnsConsump(ManagedObject pMo)
        {
            // Links both ways: this object records its parent, then the parent registers it, so
            // pMo must not be null.
            this.SetParentManagedObject(pMo );
            pMo.AddManagedObject(this);
        }



        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            WriteXml(w, "vnsConsump", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object with nothing dirty writes no element at all, not even an
            // empty one.
            if ( option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn and modTs are operational attributes that are written only with
            // All and never in Dirty output.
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 &FLD_MASK0_NAME )> 0) 
            {
                w.WriteAttributeString("name" , name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 &2u )> 0) 
            {
                // When rn is empty but dn is set, rn is derived by stripping dn up to its last
                // slash outside square brackets. The balancing group d counts open brackets, and
                // (?(d)(?!)) rejects a slash while any bracket is open, so uni/tn-a/consump-x
                // yields consump-x.
                w.WriteAttributeString("rn" , (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 &4u )> 0) 
            {
                w.WriteAttributeString("status" , status);
            }

            // Skipped when LoadFromXml kept raw uid text in xtraProperty after a failed parse. The
            // loop below writes that text instead, and skipping here avoids a second uid
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid" , XmlConvert.ToString((int)uid));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Value"))
            {
                w.WriteAttributeString("value" , XmlConvert.ToString(value));
            }


            // All extra properties share bit 0x8 and are written together, each key passed through
            // Utils.FirstCharLower to form the attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 &8u )> 0) 
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                } 
            }

            // Children are written with the same option before the end tag, so they nest inside
            // this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving to the attributes, because it reports false
            // once the reader sits on an attribute; the value decides whether child elements
            // follow.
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
                            // Assigned to the field, not the Name property, so loaded names skip
                            // the pattern check and do not set the dirty bit.
                            name = r.Value;
                        break;
                        case "rn":
                            // Uses the same derivation as WriteXml, but dn is available only if
                            // its attribute came earlier; otherwise the empty value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "uid":
                            // A uid that is not a valid ushort, such as 70000, throws here, and
                            // the catch keeps the text in xtraProperty.
                            uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "value":
                            value = XmlConvert.ToUInt32(r.Value);
                        break;
                // Add throws on a key already present, for example from an earlier load, and the
                // catch then overwrites it through the indexer.
                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                     break;
                    }
                }
                catch 
                {
                    // Any failure in the switch, whether a bad parse or a duplicate key, lands
                    // here, so the input is kept as text instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) 
            {
                return;
            }

            // Reads until the first end tag, which is this element's own, because each child's
            // LoadFromXml consumes its own subtree; text and other non-element nodes are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                { 
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) continue;


                // ClassFactory picks the child type from the element name. The child is added to
                // the list before it loads and receives the same handle.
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
            // With name web-01 this yields consump-web-01.
            return string.Format("consump-{0}", name);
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
