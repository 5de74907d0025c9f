/*
 * Reads and writes one span destination as a single XML element and tracks which writable
 * attributes have changed. LoadFromXml copies attribute text straight into the fields, keeps
 * unknown or unparsable attributes in xtraProperty, and then builds child objects through
 * ClassFactory. The Descr, Name, OwnerKey and OwnerTag setters validate each value against their
 * RegularExpression attribute and set a bit in the inherited dirtyMask0. WriteXml reads those bits
 * to decide, under WriteXmlOption.Dirty, which attributes to emit. The static AciPropertyMeta
 * fields and Meta describe each attribute's type, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// The naming property is name; MakeRn and the rn pattern in Meta both build the relative name
    /// as dest-{name}.
    /// </summary>
    public class SpanDest : ManagedObject
    {
        /// <summary>
        /// Has no setter: it is filled only by LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        /// <summary>
        /// FstateMeta lists the expected values, but LoadFromXml stores whatever string the
        /// attribute holds.
        /// </summary>
        private string fstate;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64; if parsing fails this keeps its previous value and the
        /// raw text goes to xtraProperty.
        /// </summary>
        private ulong fstateMap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text such as 70000 or -1 throws, and the catch in
        /// LoadFromXml keeps it in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Holds the same two privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin", 
            "tenant-protocol-l2"
        };
        /// <summary>
        /// Bits 4 to 7 track the four writable properties. WriteXml tests bits 0 to 3 directly, for
        /// dn, rn, status and the extra properties, which have no named constant here.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;
        /// <summary>
        /// ORs bits 0 through 7, giving 0xFF (255).
        /// </summary>
        private const uint FLD_MASK0 = 
            FLD_MASK0_DESCR
            | (1u << 0)
            | FLD_MASK0_NAME
            | FLD_MASK0_OWNERKEY
            | FLD_MASK0_OWNERTAG
            | (1u << 1)
            | (1u << 2)
            | (1u << 3);

        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so afterwards all eight bits are set, and a
        /// Dirty write emits every configurable attribute and the extras.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Allows at most 128 characters drawn from the listed punctuation, the space, and ASCII
        /// letters and digits. RegularExpressionAttribute lets null and empty strings pass.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {

                return this.descr;
            }
            set
            {
                // Throws ValidationException before the dirty bit or the field changes, so a
                // rejected value leaves the object untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){
MemberName = "Descr"
});
                dirtyMask0 |= FLD_MASK0_DESCR;
                
                
                this.descr = value;
            }
        }

        /// <summary>
        /// Fstate and the getters below it have no setter; only LoadFromXml gives them values.
        /// </summary>
        public string Fstate
        {
            get
            {

                return this.fstate;
            }
        }

        public ulong FstateMap
        {
            get
            {

                return this.fstateMap;
            }
        }

        public string LcOwn
        {
            get
            {

                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {

                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {

                return this.monPolDn;
            }
        }

        /// <summary>
        /// Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. The value becomes the tail of the
        /// rn in MakeRn.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {

                return this.name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){
MemberName = "Name"
});
                dirtyMask0 |= FLD_MASK0_NAME;
                
                
                this.name = value;
            }
        }

        /// <summary>
        /// Uses the same character set and 128-character limit as Descr.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {

                return this.ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){
MemberName = "OwnerKey"
});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                
                
                this.ownerKey = value;
            }
        }

        /// <summary>
        /// Uses the same character set as OwnerKey, but with a 64-character limit.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {

                return this.ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){
MemberName = "OwnerTag"
});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                
                
                this.ownerTag = value;
            }
        }

        public ushort Uid
        {
            get
            {

                return this.uid;
            }
        }

        /// <summary>
        /// Creates an object with no parent. Each field keeps its default until a setter or
        /// LoadFromXml assigns it.
        /// </summary>
        public SpanDest()
        {

        }

        /// <summary>
        /// Links both ways: it records pMo as the parent and then registers this object with pMo. A
        /// null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public SpanDest(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent; childWriteXml in
        /// WriteXml later emits that list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "spanDest", option) ;
        }

        /// <summary>
        /// Attributes fall into two groups. The read-only ones (childAction, fstate, fstateMap,
        /// lcOwn, modTs, monPolDn, uid) are written only under All. The configurable ones (descr,
        /// dn, name, ownerKey, ownerTag, rn, status, extras) are written under any option except
        /// Dirty; under Dirty each is written only when its bit is set. For example, a Dirty write
        /// after setting only Name emits name plus whatever else the mask already holds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with nothing changed, not even the start tag is written, so the children
            // are skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
			{
				w.WriteAttributeString("descr", this.descr);
			}
			}

			// Bit 0 gates dn.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 0) != 0)
			{
			{
				w.WriteAttributeString("dn", this.dn);
			}
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fstate", this.fstate);
			}

			// Skipped when xtraProperty already has a FstateMap entry, because the extras loop
			// writes that entry and the attribute would otherwise appear twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap"))
			{
				w.WriteAttributeString("fstateMap", XmlConvert.ToString(this.fstateMap));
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

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
			{
				w.WriteAttributeString("name", this.name);
			}
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
			{
			{
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
			{
			{
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			}

			// Bit 1 gates rn.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 1) != 0)
			{
			{
				// If rn is unset but dn is set, the regex removes everything up to the last '/'
				// that lies outside square brackets. 'uni/tn-a/destgrp-g/dest-d1' yields
				// 'dest-d1'. 'a/dest-[x/y]' yields 'dest-[x/y]', because the balancing group d
				// rejects a '/' while a bracket is still open. A dn with no such '/' is returned
				// unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn)
                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn);
			}
			}

			// Bit 2 gates status.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 2) != 0)
			{
			{
				w.WriteAttributeString("status", this.status);
			}
			}

			// Guarded against a duplicate attribute for the same reason as fstateMap.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}

            // This if governs the whole foreach. Under Dirty, bit 3 writes all extras or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 3) != 0)
            foreach(var p in xtraProperty)
            {
                w.WriteAttributeString(Utils.FirstCharLower(p.Key), p.Value);
            }

            // Children come after every attribute, since XmlWriter cannot add attributes once
            // element content has started.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Maps attribute names to the case numbers in LoadFromXml. __tag__ (14) and __flags__ (15)
        /// have no case of their own, so they fall to default and end up in xtraProperty.
        /// </summary>
        static Dictionary<string, int> attrCol = new Dictionary<string,int>()
        {
            {
                "childAction",
                0
            }
            , 
            {
                "descr",
                1
            }
            , 
            {
                "dn",
                2
            }
            , 
            {
                "fstate",
                3
            }
            , 
            {
                "fstateMap",
                4
            }
            , 
            {
                "lcOwn",
                5
            }
            , 
            {
                "modTs",
                6
            }
            , 
            {
                "monPolDn",
                7
            }
            , 
            {
                "name",
                8
            }
            , 
            {
                "ownerKey",
                9
            }
            , 
            {
                "ownerTag",
                10
            }
            , 
            {
                "rn",
                11
            }
            , 
            {
                "status",
                12
            }
            , 
            {
                "uid",
                13
            }
			, 
			{
				"__tag__",
				14
			}
			, 
			{
				"__flags__",
				15
			}

        };

        /// <summary>
        /// Assigns fields directly, bypassing the validators and leaving dirtyMask0 unchanged. The
        /// reader must start on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is true for a self-closing element. It must be read before MoveToNextAttribute,
            // because IsEmptyElement is false once the reader sits on an attribute.
            bool nodeHasChildren = r.IsEmptyElement;
            
            // The same handle is passed on to every child below.
            SetHandle(Acihandle);
            
			while (r.MoveToNextAttribute())
			{
				// Each attribute has its own try block, so a parse failure or a duplicate key in
				// xtraProperty.Add affects only that attribute and loading continues.
				try
				{
				if (attrCol.ContainsKey(r.Name))
				{
					switch(attrCol[r.Name])
					{
						case 0:
						{ //"childAction"
							this.childAction = r.Value;
						}
						break;
						case 1:
						{ //"descr"
							this.descr = r.Value;
						}
						break;
						case 2:
						{ //"dn"
							this.dn = r.Value;
						}
						break;
						case 3:
						{ //"fstate"
							this.fstate = r.Value;
						}
						break;
						case 4:
						{ //"fstateMap"
							// Text that is not an unsigned 64-bit number throws FormatException or
							// OverflowException, and the catch keeps the text.
							this.fstateMap = XmlConvert.ToUInt64(r.Value);
						}
						break;
						case 5:
						{ //"lcOwn"
							this.lcOwn = r.Value;
						}
						break;
						case 6:
						{ //"modTs"
							this.modTs = r.Value;
						}
						break;
						case 7:
						{ //"monPolDn"
							this.monPolDn = r.Value;
						}
						break;
						case 8:
						{ //"name"
							this.name = r.Value;
						}
						break;
						case 9:
						{ //"ownerKey"
							this.ownerKey = r.Value;
						}
						break;
						case 10:
						{ //"ownerTag"
							this.ownerTag = r.Value;
						}
						break;
						case 11:
						{ //"rn"
							// Derives rn from dn only when dn was read earlier: attributes are
							// handled in document order, so a dn that comes after rn is not yet
							// set.
							this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn)
							    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
							    : r.Value;
						}
						break;
						case 12:
						{ //"status"
							this.status = r.Value;
						}
						break;
						case 13:
						{ //"uid"
							this.uid = XmlConvert.ToUInt16(r.Value);
						}
						break;
						// This branch handles __tag__ and __flags__.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				else
				{
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				}
				}
				catch
				{
					// The indexer overwrites rather than throwing, so a duplicate or unparsable
					// attribute keeps its last raw value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

            // Skipped for a self-closing element: it has no end tag, so reading on would treat the
            // following siblings as children.
            if (!nodeHasChildren)
            {
                while(r.Read())
                {
                    // Relies on each child's LoadFromXml consuming its own subtree, as this method
                    // does, so the first end tag seen here closes this element.
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    // Text, whitespace and comment nodes between children are passed over.
                    if (r.NodeType != XmlNodeType.Element)
                        continue;

                    // The element name picks the class. The dynamic value is converted to AciBase
                    // at run time, which throws if the created object is not one.
                    AciBase acb = (dynamic) ClassFactory.CreateObject(r.Name);

                    // The child is added before it loads, so it stays in the list even if its own
                    // load throws.
                    child.Add(acb);
                    acb.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// With name 'd1' this returns 'dest-d1'; a null name gives 'dest-'.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"dest-{0}", name);
        }

        /// <summary>
        /// Returns the literal text None, whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

        /// <summary>
        /// The pattern repeats the Descr validation attribute without its anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
			new string[]{
	"0-4294967295"
});

        /// <summary>
        /// dn, monPolDn and rn are the only metas here that pass 0u and 256u in these two slots;
        /// the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] {},
			new string[]{
	"0-4294967295"
});

        /// <summary>
        /// Lists the fstate values that LoadFromXml may receive.
        /// </summary>
        public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate",
            "fstate",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "dest-port-member-of-pc-vpc", "invalid-dest-epg", "invalid-dest-epg-type", "invalid-dest-port", "no-fault", "non-shared-route-leak", "unavailable-dest", "unavailable-dest-port" },
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap",
            "fstateMap",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
			new string[]{
	"0-4294967295"
});

        /// <summary>
        /// Describes a year-month-dayThh:mm:ss timestamp with an optional three-digit fraction and
        /// an optional +hh:mm offset. 'never' is one of the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] {},
			new string[]{
	"0-4294967295"
});

        /// <summary>
        /// The only meta with Naming access, matching the {name} part of the rn pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {},
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey",
            "ownerKey",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag",
            "ownerTag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {},
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] {},
			new string[]{
	"0-4294967295"
});

        /// <summary>
        /// Describes a comma-separated list of up to three entries from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
			new string[]{
	"0-4294967295"
});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
            "uid",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
			new string[]{
	"0-4294967295"
});

        /// <summary>
        /// Ties the class and element names to the rn pattern, the allowed child class names, the
        /// privileges and all thirteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanDest",
		"spanDest",
		"dest-{name}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.InputOutput,
		new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "SpanEpgSummary", "SpanRsDestEpg", "SpanRsDestPathEp", "SpanVEpgSummary", "SpanVEpgSummaryDef" },
        new string[] { "admin", "tenant-protocol-l2" },
		new AciPropertyMeta[] { DescrMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }
		);
    }
}
