[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class UsageService
{

    private string serviceNameField;

    private string currentUsageField;

    private string freeQuotaField;

    private string subscriptionQuotaField;

    private string serviceTypeField;

    private string subscriptionTypeField;

    private string serviceLevelField;

    private string serviceStatusField;

    private string unitsField;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ServiceName
    {
        get
        {
            return this.serviceNameField;
        }
        set
        {
            this.serviceNameField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CurrentUsage
    {
        get
        {
            return this.currentUsageField;
        }
        set
        {
            this.currentUsageField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FreeQuota
    {
        get
        {
            return this.freeQuotaField;
        }
        set
        {
            this.freeQuotaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SubscriptionQuota
    {
        get
        {
            return this.subscriptionQuotaField;
        }
        set
        {
            this.subscriptionQuotaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ServiceType
    {
        get
        {
            return this.serviceTypeField;
        }
        set
        {
            this.serviceTypeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SubscriptionType
    {
        get
        {
            return this.subscriptionTypeField;
        }
        set
        {
            this.subscriptionTypeField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ServiceLevel
    {
        get
        {
            return this.serviceLevelField;
        }
        set
        {
            this.serviceLevelField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ServiceStatus
    {
        get
        {
            return this.serviceStatusField;
        }
        set
        {
            this.serviceStatusField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Units
    {
        get
        {
            return this.unitsField;
        }
        set
        {
            this.unitsField = value;
        }
    }
}
