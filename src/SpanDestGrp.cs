/*
 * Reads and writes one span destination group as an XML element named spanDestGrp, whose children
 * may include SpanDest objects. LoadFromXml fills fields directly from attributes, keeps unknown
 * or unparsable attributes in xtraProperty and then loads child elements through ClassFactory. The
 * validated setters for Descr, Name, OwnerKey and OwnerTag set bits in dirtyMask0, and WriteXml
 * reads those bits under WriteXmlOption.Dirty. Unlike the destination class, it has no fstate or
 * fstateMap, so its attrCol indices run only to 13.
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
    /// Its relative name is destgrp-{name}, built from the name property.
    /// </summary>
    public class SpanDestGrp : ManagedObject
    {
        /// <summary>
        /// Loaded from XML only and emitted only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// A value that fails XmlConvert.ToUInt16, such as one above 65535, leaves this field
        /// unchanged and is kept in xtraProperty.
        /// </summary>
        private ushort uid;
        public static string[] AccessPrivilege = new string[] {
            "admin", 
            "tenant-protocol-l2"
        };
        /// <summary>
        /// Bits 4 to 7 mark the writable properties; bits 0 to 3 are tested directly in WriteXml
        /// for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;
        /// <summary>
        /// The combined mask for bits 0 to 7 is 255.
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
        /// Overwrites the mask, so every bit 0 to 7 is set afterwards and the next Dirty write
        /// emits all configurable attributes and the extras.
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
        /// Up to 128 characters from the listed set. Null and empty strings pass, since
        /// RegularExpressionAttribute accepts them.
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
                // A ValidationException here stops the setter before the dirty bit or the field
                // changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){
MemberName = "Descr"
});
                dirtyMask0 |= FLD_MASK0_DESCR;
                
                
                this.descr = value;
            }
        }

        /// <summary>
        /// Like the getters below it, this one has no setter and is filled only by LoadFromXml.
        /// </summary>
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
        /// Allows 1 to 64 letters, digits, '-', '.', ':' or '_'; MakeRn appends the value after
        /// 'destgrp-'.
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
                // Validates before marking dirty, so only accepted names reach the next Dirty
                // write.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){
MemberName = "Name"
});
                dirtyMask0 |= FLD_MASK0_NAME;
                
                
                this.name = value;
            }
        }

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
        /// Same characters as OwnerKey, but limited to 64.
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
        /// Creates a group with no parent and default field values.
        /// </summary>
        public SpanDestGrp()
        {

        }

        /// <summary>
        /// Records pMo as parent and then registers this group with it; a null pMo fails at
        /// AddManagedObject at the latest.
        /// </summary>
        public SpanDestGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds to the inherited child list only; the child's parent link is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "spanDestGrp", option) ;
        }

        /// <summary>
        /// Under All every attribute is written. Under Dirty only configurable attributes whose bit
        /// is set are written. Under any other option, configurable ones are written and the
        /// read-only childAction, lcOwn, modTs, monPolDn and uid are left out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object under Dirty writes nothing at all, children included.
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

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 0) != 0)
			{
			{
				w.WriteAttributeString("dn", this.dn);
			}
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

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 1) != 0)
			{
			{
				// Falls back to the last dn segment outside square brackets: 'uni/tn-a/destgrp-g1'
				// gives 'destgrp-g1'.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn)
                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn);
			}
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 2) != 0)
			{
			{
				w.WriteAttributeString("status", this.status);
			}
			}

			// Left out when xtraProperty has a Uid entry, which the extras loop writes instead, so
			// uid never appears twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}

            // The whole foreach depends on this test; under Dirty the extras share bit 3.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 3) != 0)
            foreach(var p in xtraProperty)
            {
                w.WriteAttributeString(Utils.FirstCharLower(p.Key), p.Value);
            }

            // Written after all attributes, because XmlWriter rejects attributes once content has
            // begun.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// The case numbers here differ from the destination class because fstate and fstateMap are
        /// absent. __tag__ (12) and __flags__ (13) reach the default branch.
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
                "lcOwn",
                3
            }
            , 
            {
                "modTs",
                4
            }
            , 
            {
                "monPolDn",
                5
            }
            , 
            {
                "name",
                6
            }
            , 
            {
                "ownerKey",
                7
            }
            , 
            {
                "ownerTag",
                8
            }
            , 
            {
                "rn",
                9
            }
            , 
            {
                "status",
                10
            }
            , 
            {
                "uid",
                11
            }
			, 
			{
				"__tag__",
				12
			}
			, 
			{
				"__flags__",
				13
			}

        };

        /// <summary>
        /// Works in two phases: attributes first, then child elements, with the reader expected on
        /// this element's start tag. Fields are set without validation or dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured while the reader is still on the element, since IsEmptyElement
            // reads false on attribute nodes.
            bool nodeHasChildren = r.IsEmptyElement;
            
            SetHandle(Acihandle);
            
			while (r.MoveToNextAttribute())
			{
				try
				{
				// Names missing from attrCol skip the switch and go straight into xtraProperty.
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
						{ //"lcOwn"
							this.lcOwn = r.Value;
						}
						break;
						case 4:
						{ //"modTs"
							this.modTs = r.Value;
						}
						break;
						case 5:
						{ //"monPolDn"
							this.monPolDn = r.Value;
						}
						break;
						case 6:
						{ //"name"
							this.name = r.Value;
						}
						break;
						case 7:
						{ //"ownerKey"
							this.ownerKey = r.Value;
						}
						break;
						case 8:
						{ //"ownerTag"
							this.ownerTag = r.Value;
						}
						break;
						case 9:
						{ //"rn"
							// The rn fallback works only when a dn attribute appeared before rn in
							// the element.
							this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn)
							    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
							    : r.Value;
						}
						break;
						case 10:
						{ //"status"
							this.status = r.Value;
						}
						break;
						case 11:
						{ //"uid"
							// Out-of-range or non-numeric text throws here and is caught below.
							this.uid = XmlConvert.ToUInt16(r.Value);
						}
						break;
						default:
							// Handles __tag__ and __flags__.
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
					// Replaces any earlier entry, so a repeated attribute keeps its last value
					// instead of throwing again.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

            // A self-closing group has no end tag to stop the loop, so reading children is
            // skipped.
            if (!nodeHasChildren)
            {
                while(r.Read())
                {
                    // Ends at the group's own end tag, provided each child consumed its own
                    // subtree.
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;

                    // ClassFactory picks the class from the element name; the run-time conversion
                    // to AciBase throws for any other type.
                    AciBase acb = (dynamic) ClassFactory.CreateObject(r.Name);

                    // Added before loading, so a failing child still stays in the list.
                    child.Add(acb);
                    acb.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn()
        {
            // With name 'g1' this returns 'destgrp-g1', matching the rn pattern in Meta.
            return string.Format(@"destgrp-{0}", name);
        }

        public string MakePDn()
        {
            // Always returns the text None.
            return string.Format(@"None");
        }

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
        /// Naming access marks name as the rn key.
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
        /// Allows up to three comma-separated entries from created, modified and deleted.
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
        /// Lists SpanDest among the allowed children and registers all eleven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanDestGrp",
		"spanDestGrp",
		"destgrp-{name}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.InputOutput,
		new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "SpanDest", "SpanRtProvDestGrp" },
        new string[] { "admin", "tenant-protocol-l2" },
		new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }
		);
    }
}
