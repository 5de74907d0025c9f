/*
 * Models one node of a managed-object tree whose numeric and text fields are filled from the
 * attributes of an XML element and can be written back out as XML. LoadFromXml copies each known
 * attribute into a private field and keeps unknown or unparsable attributes in xtraProperty. It
 * then builds a child object for every nested element through ClassFactory and lets that child
 * consume its own subtree. WriteXml emits the same attribute names followed by the children
 * through childWriteXml. Every data property has only a getter, so outside the base class these
 * fields change only through LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// The static Meta marks this class OutputOnly and all but one property ReadOnly, which fits
    /// the getter-only properties below.
    /// </summary>
    public class EqptSpromSupBlk : ManagedObject
    {
        public EqptSpromSupBlk()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is registered
        /// with the parent. pMo must not be null, because it is dereferenced for AddManagedObject.
        /// </summary>
        public EqptSpromSupBlk(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Access Privilege
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below. The array is public,
        /// static and writable, so changing it here does not change the copy inside Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-equipment","admin","fabric-equipment"}; //MO-LOCAL
        #endregion //ManagedObjectClassAccessPrivilege

        #region MetaData

        /// <summary>
        /// Each entry gives the C# property name, the XML attribute name, the field type, the
        /// access kind, an optional minimum and maximum length, an optional pattern, the allowed
        /// named values and a range string. The XML names must match the case labels in LoadFromXml
        /// and the attribute names in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta AmbTMeta = new AciPropertyMeta("AmbT", "ambT", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CoolRqMeta = new AciPropertyMeta("CoolRq", "coolRq", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CrdIdxMeta = new AciPropertyMeta("CrdIdx", "crdIdx", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the numeric fields, Dn and Rn carry explicit length bounds of 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EobcNMeta = new AciPropertyMeta("EobcN", "eobcN", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EpldNMeta = new AciPropertyMeta("EpldN", "epldN", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EpldVMeta = new AciPropertyMeta("EpldV", "epldV", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FbitsMeta = new AciPropertyMeta("Fbits", "fbits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HwCBitsMeta = new AciPropertyMeta("HwCBits", "hwCBits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL", "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxCPwrMeta = new AciPropertyMeta("MaxCPwr", "maxCPwr", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// A timestamp must have a four-digit year, a month from 01 to 12, a day up to 31, a
        /// 24-hour time, optional three-digit milliseconds and an optional +hh:mm offset; "never"
        /// is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SramSzMeta = new AciPropertyMeta("SramSz", "sramSz", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The relative-name pattern "spsupblk" has no placeholders, so every instance gets that
        /// fixed name. The property list must include every meta above for the metadata to describe
        /// the whole class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromSupBlk", "eqptSpromSupBlk", "spsupblk", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptSpPd","EqptSpSd"}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] { AmbTMeta, CksumMeta, CoolRqMeta, CrdIdxMeta, DnMeta, EobcNMeta, EpldNMeta, EpldVMeta, FbitsMeta, HwCBitsMeta, LenMeta, MacBMeta, MacLMeta, MaxCPwrMeta, ModTsMeta, RnMeta, SigMeta, SramSzMeta, StatusMeta, VerMeta});
        #endregion

        #region Property

        /// <summary>
        /// 15u is binary 1111, so MarkDirty sets the low four bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;        private ushort ambT;
        /// <summary>
        /// Has no public getter and no setter; it is read from and written to XML like the other
        /// fields.
        /// </summary>
        private string childAction;
        private ushort cksum;
        private ushort coolRq;
        private ushort crdIdx;
        private ushort eobcN;
        private ushort epldN;
        private ushort epldV;
        /// <summary>
        /// The two flag fields are 64-bit, so they are parsed with ToUInt64 rather than ToUInt16.
        /// </summary>
        private ulong fbits;
        private ulong hwCBits;
        private ushort len;
        private string macB;
        private ushort macL;
        private ushort maxCPwr;
        private string modTs;
        private ushort sig;
        private ushort sramSz;
        private ushort ver;

        /// <summary>
        /// Replaces the whole mask rather than OR-ing into it, so any bits previously set outside
        /// FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public ushort AmbT
        {
            get
            {
                return ambT;
            }
        }

        /// <summary>
        /// Visible only to derived classes and the same assembly, unlike the public getters around
        /// it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cksum
        {
            get
            {
                return cksum;
            }
        }

        public ushort CoolRq
        {
            get
            {
                return coolRq;
            }
        }

        public ushort CrdIdx
        {
            get
            {
                return crdIdx;
            }
        }

        public ushort EobcN
        {
            get
            {
                return eobcN;
            }
        }

        public ushort EpldN
        {
            get
            {
                return epldN;
            }
        }

        public ushort EpldV
        {
            get
            {
                return epldV;
            }
        }

        public ulong Fbits
        {
            get
            {
                return fbits;
            }
        }

        public ulong HwCBits
        {
            get
            {
                return hwCBits;
            }
        }

        public ushort Len
        {
            get
            {
                return len;
            }
        }

        public string MacB
        {
            get
            {
                return macB;
            }
        }

        public ushort MacL
        {
            get
            {
                return macL;
            }
        }

        public ushort MaxCPwr
        {
            get
            {
                return maxCPwr;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public ushort Sig
        {
            get
            {
                return sig;
            }
        }

        public ushort SramSz
        {
            get
            {
                return sramSz;
            }
        }

        public ushort Ver
        {
            get
            {
                return ver;
            }
        }

        #endregion

        #region Child Management Method
        /// <summary>
        /// Only appends to the child list. Unlike the constructor taking pMo, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion //childMgmt

        #region Xml
        /// <summary>
        /// Uses the class's XML element name, which matches the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
        {
            WriteXml(w, "eqptSpromSupBlk", option);
        }

        
        /// <summary>
        /// With the Dirty option a clean object writes nothing, and its children are skipped too. A
        /// dirty object writes only its start and end elements plus its children, because every
        /// attribute below requires option All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if ((option==WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert, so a value of 300 is written as the
            // culture-independent text "300".
            if (option==WriteXmlOption.All) { w.WriteAttributeString("ambT", XmlConvert.ToString(ambT)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("cksum", XmlConvert.ToString(cksum)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("coolRq", XmlConvert.ToString(coolRq)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("crdIdx", XmlConvert.ToString(crdIdx)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("eobcN", XmlConvert.ToString(eobcN)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("epldN", XmlConvert.ToString(epldN)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("epldV", XmlConvert.ToString(epldV)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("fbits", XmlConvert.ToString(fbits)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("hwCBits", XmlConvert.ToString(hwCBits)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("len", XmlConvert.ToString(len)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("macB", macB); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("macL", XmlConvert.ToString(macL)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("maxCPwr", XmlConvert.ToString(maxCPwr)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // When rn is empty but dn is set, the regex removes the longest prefix ending in a "/"
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // (?(d)(?!)) rejects any cut point inside one. For example, "a/b/spsupblk" gives
            // "spsupblk", and "x/y-[p/q]" gives "y-[p/q]".
            if (option==WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("sig", XmlConvert.ToString(sig)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("sramSz", XmlConvert.ToString(sramSz)); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option==WriteXmlOption.All) { w.WriteAttributeString("ver", XmlConvert.ToString(ver)); }

            // Passes the same option on, so children decide for themselves whether to write under
            // Dirty.
            childWriteXml(w,option);
            w.WriteEndElement();            
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. On return, the reader is
        /// either still on that element, if it was empty, or on its matching end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because it reports
            // false once the reader sits on an attribute node. The empty-element check later would
            // then be wrong.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    // A value that is not a number or is above 65535, such as "70000", makes
                    // ToUInt16 throw. The catch below then stores the raw text in xtraProperty and
                    // leaves ambT unchanged.
                    case "ambT": ambT =  XmlConvert.ToUInt16(r.Value); break;
                    case "childAction": childAction =  r.Value; break;
                    case "cksum": cksum =  XmlConvert.ToUInt16(r.Value); break;
                    case "coolRq": coolRq =  XmlConvert.ToUInt16(r.Value); break;
                    case "crdIdx": crdIdx =  XmlConvert.ToUInt16(r.Value); break;
                    case "dn": dn =  r.Value; break;
                    case "eobcN": eobcN =  XmlConvert.ToUInt16(r.Value); break;
                    case "epldN": epldN =  XmlConvert.ToUInt16(r.Value); break;
                    case "epldV": epldV =  XmlConvert.ToUInt16(r.Value); break;
                    case "fbits": fbits =  XmlConvert.ToUInt64(r.Value); break;
                    case "hwCBits": hwCBits =  XmlConvert.ToUInt64(r.Value); break;
                    case "len": len =  XmlConvert.ToUInt16(r.Value); break;
                    case "macB": macB =  r.Value; break;
                    case "macL": macL =  XmlConvert.ToUInt16(r.Value); break;
                    case "maxCPwr": maxCPwr =  XmlConvert.ToUInt16(r.Value); break;
                    case "modTs": modTs =  r.Value; break;
                    // The fallback uses dn only if the dn attribute came earlier in the element.
                    // If rn comes first and is empty, rn is stored as the empty string.
                    case "rn": rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "sig": sig =  XmlConvert.ToUInt16(r.Value); break;
                    case "sramSz": sramSz =  XmlConvert.ToUInt16(r.Value); break;
                    case "status": status =  r.Value; break;
                    case "ver": ver =  XmlConvert.ToUInt16(r.Value); break;
                    // Unknown attributes are kept under their name as returned by
                    // Utils.FirstCharUpper. If Add throws, for example on a repeated name, the
                    // catch assigns the value through the indexer instead.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                    }
                }
                catch (Exception) {
                    // Handles both failed conversions and a failing Add, so one bad attribute
                    // never stops the loop over the remaining attributes.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would run into
            // the parent's content.
            if (isEmptyElement){return;}
            
            // read sub elements
            while(r.Read()) {
                // Nested elements consume their own end tags in their LoadFromXml call, so the
                // first end element seen here is this object's own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                {
                    // The child is added to the list before it loads. If its LoadFromXml throws,
                    // the partly filled child stays in the list.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            } //read subelements

        }
        #endregion //Xml
        #region GetDataFromDN

        /// <summary>
        /// Returns a constant, independent of dn or any field, so every instance reports the same
        /// parent name "spsup".
        /// </summary>
        public string MakePDn()
        {
            return (string.Format("spsup"));
        }

        #endregion //DataFromDN

    }
    

}
