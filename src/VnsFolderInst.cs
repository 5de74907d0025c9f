/*
 * Models one folder-instance object as typed fields that are read from and written back to a
 * single XML element, with nested child elements for its children. Settable properties validate
 * each value through their data-annotation attributes and then set their own bit in the inherited
 * dirtyMask0. WriteXml reads those bits, so a Dirty write emits only changed attributes, while All
 * also emits the read-only ones. LoadFromXml fills the fields straight from attributes, with no
 * validation and no dirty bits; it keeps unknown or unparsable attributes in xtraProperty for
 * WriteXml to echo back and recurses into children created by ClassFactory.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

// **********************************
// NOTE: THIS IS A AUTO GENERATED CLASS. DONT CHANGE ANYTHING
// ********************************
namespace Calranex.Aci
{
    /// <summary>
    /// Uses members it does not declare, among them dirtyMask0, dn, rn, status, xtraProperty,
    /// child, IsDirty and childWriteXml. The named flags below begin at bit 4. That keeps them
    /// clear of bits 0x1, 0x2, 0x4 and 0x8, which WriteXml tests for dn, rn, status and the extra
    /// properties.
    /// </summary>
    public class VnsFolderInst : ManagedObject
    {
        // Generate constants for Managed Object properties
        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device", "nw-svc-policy" };

        // FLD_MASK0_CARDINALITY #(1 << 4)
        private const UInt32 FLD_MASK0_CARDINALITY = 0x10U;

        // FLD_MASK0_CTRCTNAMEORLBL #(1 << 5)
        private const UInt32 FLD_MASK0_CTRCTNAMEORLBL = 0x20U;

        // FLD_MASK0_DEVCTXLBL #(1 << 6)
        private const UInt32 FLD_MASK0_DEVCTXLBL = 0x40U;

        // FLD_MASK0_GRAPHNAMEORLBL #(1 << 7)
        private const UInt32 FLD_MASK0_GRAPHNAMEORLBL = 0x80U;

        // FLD_MASK0_KEY #(1 << 8)
        private const UInt32 FLD_MASK0_KEY = 0x100U;

        // FLD_MASK0_LOCKED #(1 << 9)
        private const UInt32 FLD_MASK0_LOCKED = 0x200U;

        // FLD_MASK0_NAME #(1 << 10)
        private const UInt32 FLD_MASK0_NAME = 0x400U;

        // FLD_MASK0_NODENAMEORLBL #(1 << 11)
        private const UInt32 FLD_MASK0_NODENAMEORLBL = 0x800U;

        // FLD_MASK0_SCOPEDBY #(1 << 12)
        private const UInt32 FLD_MASK0_SCOPEDBY = 0x1000U;

        /// <summary>
        /// 0x1FFF covers bits 0 through 12: the nine named flags at bits 4 to 12 plus the four low
        /// bits for dn, rn, status and the extra properties. A flag added at bit 13 or above would
        /// also have to be included here, or MarkDirty would not set it.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x1FFFU;

        /// <summary>
        /// Leaves every field null or zero. Values arrive later through the setters, which mark
        /// dirty bits, or through LoadFromXml, which does not.
        /// </summary>
        public VnsFolderInst()
        {
        }

        /// <summary>
        /// Links both ways: this object records the parent first, and then the parent receives this
        /// object as a child. AddChild, by contrast, makes only a one-way link.
        /// </summary>
        public VnsFolderInst(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit is set at once. After this, a Dirty WriteXml
            // that gets past the IsDirty check writes all nine settable attributes plus dn, rn,
            // status and the extra properties. It still writes none of the read-only ones, such as
            // configSt or faultCode.
            this.dirtyMask0 = FLD_MASK0;
        }

		
        /// <summary>
        /// Accepts only the four exact strings in the pattern: "n" passes, while "N" or "2" throws
        /// from the setter's validation. The attribute takes effect only through the Validator call
        /// in the setter and never in LoadFromXml.
        /// </summary>
        [RegularExpression("^(1|defaultValue|n|unspecified)$")]
        public string Cardinality
        {
		    get
		    {
		        return this.cardinality;
		    }
		    set
		    {

                // Validation runs before the bit and the field change, so a rejected value throws
                // ValidationException and leaves both as they were. RegularExpressionAttribute
                // treats null and empty as valid, so those values are stored.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Cardinality" });
		        // The bit is set even when the new value equals the old one, so any assignment
		        // makes the attribute appear in the next Dirty write.
		        dirtyMask0 |= FLD_MASK0_CARDINALITY;
		        cardinality = value; 
			}
		}
        /// <summary>
        /// Has only a getter, and no setter in this class writes its field. Its value comes from
        /// the childAction attribute in LoadFromXml and is written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

		
        /// <summary>
        /// Like the other getter-only properties, holds whatever text the last LoadFromXml read,
        /// unchecked against the value list in ConfigIssuesMeta. Only an All write emits it.
        /// </summary>
        public string ConfigIssues
        {
		    get
		    {
                return this.configIssues;
		    }
		}
        public string ConfigSt
        {
		    get
		    {
                return this.configSt;
		    }
		}

		
        /// <summary>
        /// The pattern admits the single literal defaultValue, so the setter throws on any other
        /// contract name or label. Other values for this naming field can arrive only through
        /// LoadFromXml.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string CtrctNameOrLbl
        {
		    get
		    {
                return this.ctrctNameOrLbl;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "CtrctNameOrLbl" });
                      dirtyMask0 |= FLD_MASK0_CTRCTNAMEORLBL;
		        ctrctNameOrLbl = value; 
			}
		}

        /// <summary>
        /// StringLength bounds the length at 0 to 512 characters inclusive: a 512-character label
        /// is stored and a 513-character one throws. Null passes because StringLengthAttribute does
        /// not reject null.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string DevCtxLbl
        {
		    get
		    {
                return this.devCtxLbl;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DevCtxLbl" });
                      dirtyMask0 |= FLD_MASK0_DEVCTXLBL;
		        devCtxLbl = value; 
			}
		}

		
        /// <summary>
        /// LoadFromXml parses this with XmlConvert.ToUInt32. When parsing fails, the raw text goes
        /// to xtraProperty instead and this property keeps 0 or its earlier value.
        /// </summary>
        public UInt32 FaultCode
        {
		    get
		    {
                return this.faultCode;
		    }
		}
        public string FaultMessage
        {
		    get
		    {
                return this.faultMessage;
		    }
		}
        public string FaultSeverity
        {
		    get
		    {
                return this.faultSeverity;
		    }
		}

		
        /// <summary>
        /// Same single-literal rule as CtrctNameOrLbl. This is one of the four fields MakeRn joins
        /// into the relative name.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string GraphNameOrLbl
        {
		    get
		    {
                return this.graphNameOrLbl;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "GraphNameOrLbl" });
                      dirtyMask0 |= FLD_MASK0_GRAPHNAMEORLBL;
		        graphNameOrLbl = value; 
			}
		}

        /// <summary>
        /// Same 0 to 512 character bound as DevCtxLbl, checked only on set.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string Key
        {
		    get
		    {
                return this.key;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Key" });
                      dirtyMask0 |= FLD_MASK0_KEY;
		        key = value; 
			}
		}
        public string LcOwn
        {
		    get
		    {
                return this.lcOwn;
		    }
		}

		
        /// <summary>
        /// Accepts five spellings, matched exactly and case-sensitively: "yes" or "true" pass,
        /// while "Yes" or "1" throw.
        /// </summary>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
        public string Locked
        {
		    get
		    {
		        return this.locked;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Locked" });
		        dirtyMask0 |= FLD_MASK0_LOCKED;
		        locked = value; 
			}
		}

		
        public string MetaItemDn
        {
		    get
		    {
                return this.metaItemDn;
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
        /// Allows 1 to 64 characters drawn from letters, digits, hyphen, dot, colon and underscore.
        /// "web-01" passes, while "web 01" (with a space) throws, as does a 65-character name. As
        /// with Cardinality, the attribute lets null and empty through.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
		    get
		    {
		        return this.name;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
		        name = value; 
			}
		}
		
        /// <summary>
        /// Single-literal rule again. This is the third naming field MakeRn places, just before
        /// name.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string NodeNameOrLbl
        {
		    get
		    {
                return this.nodeNameOrLbl;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NodeNameOrLbl" });
                      dirtyMask0 |= FLD_MASK0_NODENAMEORLBL;
		        nodeNameOrLbl = value; 
			}
		}

		
        /// <summary>
        /// Accepts six exact values: "epg" passes, "EPG" throws.
        /// </summary>
        [RegularExpression("^(ap|bd|defaultValue|epg|none|tenant)$")]
        public string ScopedBy
        {
		    get
		    {
		        return this.scopedBy;
		    }
		    set
		    {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ScopedBy" });
                dirtyMask0 |= FLD_MASK0_SCOPEDBY;
		        scopedBy = value; 
			}
		}

		
        public string SrcDn
        {
		    get
		    {
                return this.srcDn;
		    }
		}

		
        /// <summary>
        /// LoadFromXml parses this with XmlConvert.ToUInt16, so a uid outside 0 to 65535 ends up in
        /// xtraProperty rather than here.
        /// </summary>
        public UInt16 Uid
        {
		    get
		    {
                return this.uid;
		    }
		}
        /// <summary>
        /// Appends the child without setting its parent. The cast throws InvalidCastException when
        /// mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }
        /// <summary>
        /// Writes under the element name vnsFolderInst. The overload below takes another name for
        /// callers that place the object under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"vnsFolderInst", option);
        }

        /// <summary>
        /// Each attribute has one of three gates. Read-only attributes need option All. Settable
        /// attributes, plus dn, rn, status and the extras, are written for every option except
        /// Dirty, and under Dirty only when their bit is set. Attributes are written in
        /// alphabetical order, followed by the extras, and all of them come before the child
        /// content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing at all, not
            // even an empty element, and none of its children are written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // For example, if only bit 0x10 is set, a Dirty write produces an element whose only
            // field attribute is cardinality. A null field is written by XmlWriter as an empty
            // attribute value.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CARDINALITY) !=0)
            {
                 w.WriteAttributeString("cardinality", cardinality);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("configIssues", configIssues);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("configSt", configSt);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CTRCTNAMEORLBL) !=0)
            {
                 w.WriteAttributeString("ctrctNameOrLbl", ctrctNameOrLbl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEVCTXLBL) !=0)
            {
                 w.WriteAttributeString("devCtxLbl", devCtxLbl);
            }
            // Bit 0x1 gates dn, whose field is not declared in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) !=0)
            {
                 w.WriteAttributeString("dn", dn);
            }
            // Under All, the typed faultCode is left out whenever xtraProperty holds a FaultCode
            // key. In that case the attribute comes only from the extra-property loop below, not
            // from this field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode"))
            {
                 w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("faultMessage", faultMessage);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("faultSeverity", faultSeverity);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_GRAPHNAMEORLBL) !=0)
            {
                 w.WriteAttributeString("graphNameOrLbl", graphNameOrLbl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KEY) !=0)
            {
                 w.WriteAttributeString("key", key);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCKED) !=0)
            {
                 w.WriteAttributeString("locked", locked);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("metaItemDn", metaItemDn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) !=0)
            {
                 w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NODENAMEORLBL) !=0)
            {
                 w.WriteAttributeString("nodeNameOrLbl", nodeNameOrLbl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) !=0)
            {
                 // When rn is empty but dn is set, the last dn segment is written instead. The
                 // balancing-group pattern counts [ as +1 and ] as -1 and greedily matches up to
                 // the last / seen at depth zero; Replace then deletes that match. So
                 // a/b/FI_C-c-G-g-F-n-N-f gives FI_C-c-G-g-F-n-N-f. A slash inside brackets, as in
                 // a/b-[x/y], is not a split point, so that dn gives b-[x/y]. A dn with no slash
                 // does not match and is written unchanged.
                 w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCOPEDBY) !=0)
            {
                 w.WriteAttributeString("scopedBy", scopedBy);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("srcDn", srcDn);
            }
            // Bit 0x4 gates status, whose field is not declared in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) !=0)
            {
                 w.WriteAttributeString("status", status);
            }
            // Same rule as faultCode, keyed on Uid.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                 w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
              // xtra props
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) !=0)
               {
                   // Bit 0x8 gates the extra properties as one group, so under Dirty either all of
                   // them are written or none are. Each key passes through Utils.FirstCharLower to
                   // become the attribute name, while LoadFromXml stores keys through
                   // Utils.FirstCharUpper.
                   foreach (var entry in xtraProperty)
                        {
                            w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
                        }
            }
	        // Children come after every attribute because XmlWriter rejects attributes once
	        // element content has started. The same option is handed on to the child writing.
	        childWriteXml(w, option);
            w.WriteEndElement();
         }

        /// <summary>
        /// Expects r to be positioned on this object's start element. Reads the attributes first,
        /// then, unless the element is self-closing, consumes nodes through this element's end tag.
        /// Afterwards the reader sits on that end tag, or on the last attribute when the element is
        /// empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before any attribute move, because once the reader is on an attribute,
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            this.SetHandle(Acihandle);
			// read attributes
			while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so a bad value loses only its own typed field
                // and the loop continues with the next attribute.
                try
                {
                    // Matching is exact and case-sensitive, so an attribute named Name or NAME
                    // falls to the default case.
                    switch (r.Name)
                    {
                        case "cardinality":
                            this.cardinality = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configIssues":
                            this.configIssues = r.Value;
                            break;
                        case "configSt":
                            this.configSt = r.Value;
                            break;
                        case "ctrctNameOrLbl":
                            this.ctrctNameOrLbl = r.Value;
                            break;
                        case "devCtxLbl":
                            this.devCtxLbl = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "faultCode":
                            // Throws on text such as "-1", "abc" or "4294967296". The catch then
                            // keeps the raw text as an extra property, and faultCode keeps its
                            // previous value.
                            this.faultCode =  XmlConvert.ToUInt32(r.Value);
                            break;
                        case "faultMessage":
                            this.faultMessage = r.Value;
                            break;
                        case "faultSeverity":
                            this.faultSeverity = r.Value;
                            break;
                        case "graphNameOrLbl":
                            this.graphNameOrLbl = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "locked":
                            this.locked = r.Value;
                            break;
                        case "metaItemDn":
                            this.metaItemDn = r.Value;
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
                        case "nodeNameOrLbl":
                            this.nodeNameOrLbl = r.Value;
                            break;
                        case "rn":
                            // The dn fallback can use only a dn read earlier in this loop. If rn
                            // comes before dn in the attribute order, or dn is absent, an empty rn
                            // is stored as empty. The pattern is the same one WriteXml uses to cut
                            // dn down to its last segment.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scopedBy":
                            this.scopedBy = r.Value;
                            break;
                        case "srcDn":
                            this.srcDn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Text such as "70000", "-1" or "x" throws and is handled by the
                            // catch, as for faultCode.
                            this.uid =  XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes without a field of their own are kept here. If Add
                            // throws, the catch below stores the value through the indexer
                            // instead, replacing any entry already under that key.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                 }
                catch
                {
                    // Catches every exception from the switch, so a failed conversion is absorbed
                    // rather than reported. The raw value survives, and WriteXml can echo it back
                    // through its extra-property loop.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
			// A self-closing element has no end tag, so reading on would consume the parent's
			// following nodes as if they were children.
			if (isEmpty) {
				return;
			}

			// The loop ends at the first EndElement, taken to be this element's own. This requires
			// each child's LoadFromXml to leave the reader on that child's end tag, or inside a
			// self-closing child.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}

				// Skips text, whitespace and comments between children.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
                // The element name selects the class to create. The child is added to the list
                // before it is loaded, so it is already present if its load throws and the
                // exception propagates.
                AciBase curMo = ClassFactory.CreateObject(r.Name);
                child.Add(curMo);
                curMo.LoadFromXml(r, Acihandle);
			}
		}

        public override string MakeRn()
        {
            // Joins the four naming fields in a fixed order. For example, ctrctNameOrLbl "c1",
            // graphNameOrLbl "g1", nodeNameOrLbl "n1" and name "f1" give FI_C-c1-G-g1-F-n1-N-f1. A
            // null field formats as empty, giving FI_C--G-g1-F-n1-N-f1. The result follows the rn
            // template given in Meta.
            return string.Format("FI_C-{0}-G-{1}-F-{2}-N-{3}",ctrctNameOrLbl,graphNameOrLbl,nodeNameOrLbl,name);
        }

        public string MakePDn()
        {
            // Returns the fixed text None regardless of the object's state; no field is used.
            return string.Format("None");
        }

        // meta property instance
        public static readonly AciPropertyMeta CardinalityMeta = new AciPropertyMeta("Cardinality", "cardinality", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "defaultValue", "n", "unspecified" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "none" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta CtrctNameOrLblMeta = new AciPropertyMeta("CtrctNameOrLbl", "ctrctNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta DevCtxLblMeta = new AciPropertyMeta("DevCtxLbl", "devCtxLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0U, 512U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta GraphNameOrLblMeta = new AciPropertyMeta("GraphNameOrLbl", "graphNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0U, 512U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta LockedMeta = new AciPropertyMeta("Locked", "locked", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta MetaItemDnMeta = new AciPropertyMeta("MetaItemDn", "metaItemDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta NodeNameOrLblMeta = new AciPropertyMeta("NodeNameOrLbl", "nodeNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta ScopedByMeta = new AciPropertyMeta("ScopedBy", "scopedBy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ap", "bd", "defaultValue", "epg", "none", "tenant" }, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta SrcDnMeta = new AciPropertyMeta("SrcDn", "srcDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" });

        // meta property instance
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });

        // define MO Meta
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsFolderInst", "vnsFolderInst", "FI_C-{ctrctNameOrLbl}-G-{graphNameOrLbl}-F-{nodeNameOrLbl}-N-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VnsCfgRelInst", "VnsFolderInst", "VnsParamInst", "VnsRsCfgToConn", "VnsRsCfgToVConn", "VnsRsFolderInstToMFolder", "VnsRsScopeToTerm", "VnsRtFolderInstAtt" }, new string[] {"admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] {CardinalityMeta, ConfigIssuesMeta, ConfigStMeta, CtrctNameOrLblMeta, DevCtxLblMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, GraphNameOrLblMeta, KeyMeta, LcOwnMeta, LockedMeta, MetaItemDnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NodeNameOrLblMeta, RnMeta, ScopedByMeta, SrcDnMeta, StatusMeta, UidMeta });
        /// <summary>
        /// Backing fields are set either through the validated setters, which also set dirty bits,
        /// or directly by LoadFromXml, which does neither.
        /// </summary>
        string cardinality;
        /// <summary>
        /// No setter writes this field; only LoadFromXml does.
        /// </summary>
        string childAction;
        string configIssues;
        string configSt;
        /// <summary>
        /// Naming field: the setter accepts only defaultValue, while LoadFromXml stores any text.
        /// </summary>
        string ctrctNameOrLbl;
        string devCtxLbl;
        /// <summary>
        /// Stays 0 until a faultCode attribute parses, and a failed parse leaves the previous
        /// value.
        /// </summary>
        UInt32 faultCode;
        string faultMessage;
        string faultSeverity;
        string graphNameOrLbl;
        string key;
        string lcOwn;
        string locked;
        string metaItemDn;
        string modTs;
        string monPolDn;
        /// <summary>
        /// Last part of MakeRn's result. The setter enforces the 1 to 64 character pattern;
        /// LoadFromXml does not.
        /// </summary>
        string name;
        string nodeNameOrLbl;
        string scopedBy;
        string srcDn;
        /// <summary>
        /// Stays 0 unless a uid attribute parses as a 16-bit unsigned number.
        /// </summary>
        UInt16 uid;
    }
}
