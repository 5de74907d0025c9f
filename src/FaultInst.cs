/*
 * Represents a fault record as a node in an object tree that round-trips through XML. LoadFromXml
 * fills its fields and child objects from a reader, and WriteXml writes them back as one element
 * with attributes and nested children. Only Ack and Type have setters, and each setter validates
 * the value and then sets a bit in a dirty mask that WriteXml checks when asked for changed fields
 * only. Attributes the loader does not know, or whose values fail to parse, are kept in the
 * extra-property dictionary and written back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>Fault instance.</summary>
	public partial class FaultInst : ManagedObject
	{
		/// <summary>
		/// Bits 16, 32 and 64 track ack, code and type; WriteXml uses the literal bits 1, 2, 4 and
		/// 8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_ACK = 16U;
		private const uint FLD_MASK0_CODE = 32U;
		private const uint FLD_MASK0_TYPE = 64U;
		/// <summary>
		/// 127 is all seven bits (1+2+4+8+16+32+64), so MarkDirty makes a Dirty write emit every
		/// settable and naming attribute.
		/// </summary>
		private const uint FLD_MASK0 = 127U;

		/// <summary>Default constructor.</summary>
		 public FaultInst()
		{
		}

		/// <summary>Constructor for a child object.</summary>
		public FaultInst(ManagedObject pMo)
		{
			// The parent link and the parent's child list are both set, so the new object is
			// reachable from either side.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks the field values of this MO as dirty.
		/// This will result into creating this object in the server, if it does not exists already.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

        
        private string ack;

        /// <summary>Acknowledged state of the fault</summary>
        /// <value> One of : [ true, yes, false, no ] </value>
        [RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string Ack
		{
			get { return this.ack; }
			set {
                // Validation runs before the mask and field change, so a rejected value throws and
                // leaves both untouched; a null value passes the pattern check.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Ack" });
                this.dirtyMask0 |= FLD_MASK0_ACK; this.ack = value; }
		}

        
        private string cause;

        /// <summary>Underlying cause of the fault</summary>
		public string Cause
		{
			get { return this.cause; }
		}

        
        private string changeSet;

        /// <summary>Lists attribute values that got changed since last action.</summary>
		public string ChangeSet
		{
			get { return this.changeSet; }
		}

        
        private string childAction;

        /// <summary>May indicate a delete decoration to be applied to the state of child objects</summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}

        
        /// <summary>
        /// Has no property; it is filled only by LoadFromXml and feeds MakeRn and the code
        /// attribute.
        /// </summary>
        private string code;

        
        private string created;

        /// <summary>Timestamp indicating time of creation</summary>
		public string Created
		{
			get { return this.created; }
		}

        
        private string descr;

        /// <summary>Descriptive text of the fault</summary>
		public string Descr
		{
			get { return this.descr; }
		}

        
        private string domain;

        /// <summary>Fault domain</summary>
		public string Domain
		{
			get { return this.domain; }
		}

        
        private string highestSeverity;

        /// <summary>Highest fault severity to which faults instance escalated</summary>
		public string HighestSeverity
		{
			get { return this.highestSeverity; }
		}

        
        private string lastTransition;

        /// <summary>Time of the last transition</summary>
		public string LastTransition
		{
			get { return this.lastTransition; }
		}

        
        private string lc;

        /// <summary>Life cycle of the to be  managed entity</summary>
		public string Lc
		{
			get { return this.lc; }
		}

        
        private string modTs;

        /// <summary>Modification timestamp. It can provide information about when last event occurred</summary>
		public string ModTs
		{
			get { return this.modTs; }
		}

        
        /// <summary>
        /// Parsed as an unsigned 16-bit number, so only values from 0 to 65535 load into this
        /// field.
        /// </summary>
        private ushort occur;

        /// <summary>The number of occurrences observed</summary>
		public ushort Occur
		{
			get { return this.occur; }
		}

        
        private string origSeverity;

        /// <summary>Original severity</summary>
		public string OrigSeverity
		{
			get { return this.origSeverity; }
		}

        
        private string prevSeverity;

        /// <summary>Previous estimation of the perceived severity</summary>
		public string PrevSeverity
		{
			get { return this.prevSeverity; }
		}

        
        private string rule;

        /// <summary>Policy that determines fault attributes and its operational behavior</summary>
		public string Rule
		{
			get { return this.rule; }
		}

        
        private string severity;

        /// <summary>Current estimation of the perceived severity</summary>
		public string Severity
		{
			get { return this.severity; }
		}

        
        private string subject;

        /// <summary>Object class of the fault announcing MO</summary>
		public string Subject
		{
			get { return this.subject; }
		}

        
        private string type;

        /// <summary>Fault Type defines the fault categories defined by the standards.</summary>
        /// <value> One of : [ communications, environmental, operational, defaultValue, config ] </value>
        [RegularExpression("^(communications|config|defaultValue|environmental|operational)$")]
		public string Type
		{
			get { return this.type; }
			set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Type" });
                this.dirtyMask0 |= FLD_MASK0_TYPE; this.type = value; }
		}

        
        private ushort uid;

		/// <summary>
		/// Like occur, this is read from XML as an unsigned 16-bit number and has no setter.
		/// </summary>
		public ushort Uid
		{
			get { return this.uid; }
		}

        /// <summary>Add a child object to this MO.</summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

        /// <summary>Generate an XML representation of this object.</summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "faultInst", option);
		}

		/// <summary>Generate an XML representation of this object with the specified root name.</summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
				// Attributes that can be set or that name the object are written for any option
				// except Dirty, and under Dirty only when their mask bit is set.
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_ACK))) { w.WriteAttributeString("ack", this.ack); }
				// Read-only attributes are written only for the All option.
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("cause", this.cause); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("changeSet", this.changeSet); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("childAction", this.childAction); }
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_CODE))) { w.WriteAttributeString("code", this.code); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("created", this.created); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("descr", this.descr); }
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 1U))) { w.WriteAttributeString("dn", this.dn); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("domain", this.domain); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("highestSeverity", this.highestSeverity); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("lastTransition", this.lastTransition); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("lc", this.lc); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("modTs", this.modTs); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("occur", XmlConvert.ToString(this.occur)); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("origSeverity", this.origSeverity); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("prevSeverity", this.prevSeverity); }
				// When rn is empty but dn is not, the name is taken from dn by removing everything
				// up to the last slash that is outside square brackets; for example
				// "uni/tn-a/ap-[x/y]" gives "ap-[x/y]".
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 2U))) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ): this.rn); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("rule", this.rule); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("severity", this.severity); }
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 4U))) { w.WriteAttributeString("status", this.status); }
				if ((option == Calranex.Aci.WriteXmlOption.All)) { w.WriteAttributeString("subject", this.subject); }
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & FLD_MASK0_TYPE))) { w.WriteAttributeString("type", this.type); }
				// A uid value that failed to parse is kept in the extra properties under "Uid",
				// and this check keeps it from being written a second time.
				if ((option == Calranex.Aci.WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }
				if (option != Calranex.Aci.WriteXmlOption.Dirty || (0U != (this.dirtyMask0 & 8U)))
				{
					// Each extra property key is written with its first letter lowered, which
					// reverses how LoadFromXml stored it.
					foreach (string str in this.xtraProperty.Keys)
					{
						w.WriteAttributeString(Utils.FirstCharLower(str), xtraProperty[str]);
					}
				}

				// Write child objects
				this.childWriteXml(w, option);
			w.WriteEndElement();
		} // WriteXml

		/// <summary>Load object contents from XML</summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read before the attribute loop, because once the reader moves onto an
			// attribute node it no longer reports on the element.
			var isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);

			// Attributes are applied in document order, one at a time.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "ack":
							this.ack = r.Value;
							break;
						case "cause":
							this.cause = r.Value;
							break;
						case "changeSet":
							this.changeSet = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "code":
							this.code = r.Value;
							break;
						case "created":
							this.created = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "domain":
							this.domain = r.Value;
							break;
						case "highestSeverity":
							this.highestSeverity = r.Value;
							break;
						case "lastTransition":
							this.lastTransition = r.Value;
							break;
						case "lc":
							this.lc = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "occur":
							this.occur = XmlConvert.ToUInt16(r.Value);
							break;
						case "origSeverity":
							this.origSeverity = r.Value;
							break;
						case "prevSeverity":
							this.prevSeverity = r.Value;
							break;
						case "rn":
							// The dn fallback works only if the dn attribute came before rn;
							// otherwise dn is still unset here and the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ): r.Value;
							break;
						case "rule":
							this.rule = r.Value;
							break;
						case "severity":
							this.severity = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "subject":
							this.subject = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						case "uid":
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// An attribute that appears twice makes Add throw; the catch below
							// then overwrites the entry with the later value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any failure in the switch, such as a non-numeric occur or uid or a duplicate
					// key, stores the raw text here instead of stopping the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading on would consume
			// the next sibling's content.
			if (isEmptyElement)
				return;

			// Each nested element becomes a child, and its own LoadFromXml consumes through its
			// end tag, so the next EndElement seen here belongs to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
                    continue;
                }

				// The element name picks the class to create, so a name the factory does not map
				// is not caught here.
				AciBase n = (AciBase) ClassFactory.CreateObject(r.Name) ;
				this.child.Add(n);
				n.LoadFromXml (r, Acihandle);
			}
		} // LoadFromXml

		public override string MakeRn()
		{
			// The code comes from loaded XML, so before loading, or if no code attribute was read,
			// this yields just "fault-".
			return string.Format("fault-{0}", code);
		}
		public string MakePDn()
		{
			// The result is always the fixed text "None", whatever the object's state.
			return string.Format("None");
		}


        #region Static metadata information retrieval helpers
        private static Dictionary<string, int> _numOfParmsDict;



        #endregion // metadata information retrieval

	} // FaultInst
} // Calranex.Aci
