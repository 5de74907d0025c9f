/*
 * Represents one managed object of class dbgacEpToAny: static metadata describes each attribute,
 * typed properties hold the values, and XML methods read and write them. LoadFromXml copies
 * attributes into fields without validation and recurses into child elements built by
 * ClassFactory. The five writable properties run DataAnnotations validation in their setters and
 * record a bit in dirtyMask0. WriteXml uses those bits: in Dirty mode it emits only the flagged
 * writable attributes, plus dn, rn, status and extras by their own bits. Read-only attributes
 * appear only when the option is the enum's zero value. Attributes with unknown names, or that
 * fail to convert, are kept in xtraProperty and written back out.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class DbgacEpToAny : ManagedObject
    {
        /// <summary>
        /// Holds the same three privilege names that Meta receives as its own separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util", };
        
        /// <summary>
        /// These values match the RegularExpression on AdminSt, so any of them passes the setter;
        /// values loaded from XML are stored without that check.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts "unknown" or a vlan-, vxlan- or nvgre- prefix followed by a positive
        /// number with no leading zero, e.g. "vxlan-16777209" but not "vlan-0"; CtxEncapMeta uses
        /// the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta BdEncapMeta = new AciPropertyMeta("BdEncap", "bdEncap", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CountOnSpineMeta = new AciPropertyMeta("CountOnSpine", "countOnSpine", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CtxEncapMeta = new AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0,(uint)256,null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern takes a yyyy-mm-ddThh:mm:ss stamp with optional .fff milliseconds and an
        /// optional offset that must start with "+"; "never" is listed as a separate non-timestamp
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0,(uint)256,null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This is the only property with Naming access, and name fills the {name} slot both in
        /// Meta's rn format and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0,(uint)256,null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// e.g. "created,modified"; an empty string also matches because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Uid is the only non-string property; on load it goes through XmlConvert.ToUInt16, so it
        /// holds 0-65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UseEncapMeta = new AciPropertyMeta("UseEncap", "useEncap", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"bd","both","ctx","defaultValue"}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// Ties together the class name, the XML element name, the rn format, the allowed child
        /// classes, the privileges and all seventeen property metas above. childAction is read and
        /// written as XML but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacEpToAny", "dbgacEpToAny", "acEpToAny-{name}", _VersionMeta.Version102j,
                AciMoMeta.AccessType.InputOutput, new string[] {"DbgacFilter","DbgacFromEpSummary","DbgacFromEpgSummary","DbgacRsFromEp","DbgacRsFromEpIp","DbgacToEpSummary","DbgacToEpgSummary","FaultCounts","FaultDelegate","FaultInst","HealthInst"}, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] { AdminStMeta, BdEncapMeta, CountOnSpineMeta, CtxEncapMeta, CtxNameMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, UseEncapMeta});


        /// <summary>
        /// Creates a detached object with every field unset; LoadFromXml or the setters fill it
        /// later.
        /// </summary>
        public DbgacEpToAny()
        {

        }

        /// <summary>
        /// Records pMo as parent, then adds this object to pMo's children, so a null pMo fails no
        /// later than the AddManagedObject call.
        /// </summary>
        public DbgacEpToAny(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject( this );
        }

        /// <summary>
        /// 511 is bits 0-8 (1+2+...+256). Bits 1, 2, 4 and 8 are the dn, rn, status and
        /// extra-property bits tested in WriteXml; 16 through 256 belong to the five writable
        /// properties.
        /// </summary>
        private const uint FLD_MASK0 = 511;

        /// <summary>
        /// Assigns the full mask rather than OR-ing it in, so a Dirty-mode WriteXml emits every
        /// writable attribute plus dn, rn, status and extras; read-only attributes still stay out
        /// in that mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private string adminSt;
        private const uint FLD_MASK0_ADMINST = 16;
        /// <summary>
        /// Validator.ValidateProperty checks this attribute in the setter; the anchors force a
        /// whole-value match, so "enabledX" fails.
        /// </summary>
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AdminSt
        {
            get
            {
                return adminSt;
            }
            set
            {

                // On a mismatch, ValidateProperty throws ValidationException before the dirty bit
                // or the field changes, so a rejected value leaves the object untouched.
                Validator.ValidateProperty( value, new ValidationContext(this, null, null){MemberName = "AdminSt"});

                // The bit is set even when the new value equals the old one, so any assignment
                // marks the attribute for a Dirty write.
                dirtyMask0 |= FLD_MASK0_ADMINST;

                adminSt = value;
            }
        }

        private string bdEncap;
        /// <summary>
        /// Read-only properties like this have no setter; LoadFromXml is their only source, and
        /// WriteXml emits them only for the zero-value option.
        /// </summary>
        public string BdEncap
        {
            get
            {
                return bdEncap;
            }
        }

        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        private string countOnSpine;
        public string CountOnSpine
        {
            get
            {
                return countOnSpine;
            }
        }

        private string ctxEncap;
        public string CtxEncap
        {
            get
            {
                return ctxEncap;
            }
        }

        private string ctxName;
        public string CtxName
        {
            get
            {
                return ctxName;
            }
        }

        private string descr;
        private const uint FLD_MASK0_DESCR = 32;
        /// <summary>
        /// "rack 4/leaf-2" passes; "a=b" fails because '=' is not in the set, and neither are
        /// quotes or angle brackets.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {

                Validator.ValidateProperty( value, new ValidationContext(this, null, null){MemberName = "Descr"});

                dirtyMask0 |= FLD_MASK0_DESCR;

                descr = value;
            }
        }

        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        private string monPolDn;
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        private string name;
        private const uint FLD_MASK0_NAME = 64;
        /// <summary>
        /// "ep_1.a" passes; "ep 1" fails on the space, and a 65-character value fails the {1,64}
        /// bound.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {

                Validator.ValidateProperty( value, new ValidationContext(this, null, null){MemberName = "Name"});

                dirtyMask0 |= FLD_MASK0_NAME;

                // Assigning name does not touch rn; MakeRn reads name only when it is called.
                name = value;
            }
        }

        private string ownerKey;
        private const uint FLD_MASK0_OWNERKEY = 128;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set
            {

                Validator.ValidateProperty( value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});

                dirtyMask0 |= FLD_MASK0_OWNERKEY;

                ownerKey = value;
            }
        }

        private string ownerTag;
        private const uint FLD_MASK0_OWNERTAG = 256;
        /// <summary>
        /// Uses the same character set as Descr, capped at 64 characters; OwnerKey allows 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set
            {

                Validator.ValidateProperty( value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});

                dirtyMask0 |= FLD_MASK0_OWNERTAG;

                ownerTag = value;
            }
        }

        private ushort uid;
        /// <summary>
        /// Stays 0 until a uid attribute parses successfully on load.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        private string useEncap;
        public string UseEncap
        {
            get
            {
                return useEncap;
            }
        }


        private static Dictionary<string,int> propertyIndex = null;

        /// <summary>
        /// Appends mo to the inherited child list without setting its parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Passes the element name from Meta to the overload below, which does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgacEpToAny", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode, an object with no changes writes nothing at all, and its children are
            // skipped with it, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // The attribute lines run in a fixed alphabetical order, so output order does not
            // depend on which bits are set.
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) { w.WriteAttributeString("adminSt", adminSt); }
            // default(WriteXmlOption) is the enum's zero value; any other non-Dirty option writes
            // the writable attributes but skips the read-only ones.
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("bdEncap", bdEncap); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("childAction", childAction); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("countOnSpine", countOnSpine); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("ctxEncap", ctxEncap); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("ctxName", ctxName); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", descr); }
            // dn, rn, status and extras are tested against the literal bits 1, 2, 4 and 8 rather
            // than named constants; MarkDirty sets them along with the rest.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { w.WriteAttributeString("dn", dn); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("modTs", modTs); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", name); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) { w.WriteAttributeString("ownerKey", ownerKey); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) { w.WriteAttributeString("ownerTag", ownerTag); }
            // With rn empty but dn set, the rn is derived from the last dn segment: a dn of
            // "a/b/acEpToAny-x" gives "acEpToAny-x", because the pattern strips everything up to
            // the final slash.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { w.WriteAttributeString("status", status); }
            // A uid that failed to parse on load lands in xtraProperty through the catch block,
            // while the field keeps its previous value. When a "Uid" entry exists, the numeric
            // field is not written, so the extra-property loop emits the raw text instead of a
            // duplicate uid attribute.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
            if (option == default(WriteXmlOption)) { w.WriteAttributeString("useEncap", useEncap); }
            // Keys are written with their first letter lowered, reversing the FirstCharUpper
            // applied when they were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (string a in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(a), xtraProperty[a]);
                }
            }
            // Children are written after all attributes, because XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes, because IsEmptyElement describes the element node
            // and is false while the reader sits on an attribute.
            bool isNaming = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are stored as raw text; none of the setters' regular-expression checks run
            // here.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt": adminSt = r.Value; break;

                        case "bdEncap": bdEncap = r.Value; break;

                        case "childAction": childAction = r.Value; break;

                        case "countOnSpine": countOnSpine = r.Value; break;

                        case "ctxEncap": ctxEncap = r.Value; break;

                        case "ctxName": ctxName = r.Value; break;

                        case "descr": descr = r.Value; break;

                        case "dn": dn = r.Value; break;

                        case "lcOwn": lcOwn = r.Value; break;

                        case "modTs": modTs = r.Value; break;

                        case "monPolDn": monPolDn = r.Value; break;

                        case "name": name = r.Value; break;

                        case "ownerKey": ownerKey = r.Value; break;

                        case "ownerTag": ownerTag = r.Value; break;

                        // rn is derived from dn only if dn was already read, so an empty rn that
                        // comes before dn stays empty. Slashes inside square brackets are ignored
                        // by the balancing groups: "uni/x-[p/q]" gives "x-[p/q]".
                        case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;

                        case "status": status = r.Value; break;

                        // Text outside 0-65535 throws here; "70000" raises OverflowException, and
                        // the catch keeps it as an extra property.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;

                        case "useEncap": useEncap = r.Value; break;


                  // Any attribute not listed above becomes an extra property under its name with
                  // the first letter raised.
                  default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // Indexer assignment replaces an existing entry instead of failing, so a
                    // conversion error or a failed Add still keeps the attribute's text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isNaming)
            {
              return;
            }

            // Stops at the first end tag, which is this element's own as long as each child's
            // LoadFromXml consumes through its own end tag; text, whitespace and comments are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The local variable shadows the field, hence this.child; the child is added
                // before it loads, and it receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r , Acihandle);
            }
        }


        public override string MakeRn()
        {
            // With name "ep1" this gives "acEpToAny-ep1", matching Meta's rn format; a null name
            // gives "acEpToAny-".
            return string.Format(@"acEpToAny-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the same fixed text for every instance; no field feeds into it.
            return string.Format(@"None");
        }
    }
}
