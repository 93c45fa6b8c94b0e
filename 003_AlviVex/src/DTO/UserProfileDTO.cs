/*
 * Holds an owner profile behind Java-style getters and setters over private fields. It covers
 * registration, VIN, model and year, insurance and licence details with their expiry strings,
 * warranty text, contact details and a user id. Every string field starts as an empty string
 * except the contact number, so a fresh profile returns "" rather than null. user_id starts null
 * and the two check flags start false. No setter validates or trims its input. The class is
 * Java-serializable, so a profile can be stored with PutSerializable.
 */
using Java.IO;

namespace AlviVex.DTO
{
    public class UserProfileDTO : Java.Lang.Object, ISerializable
    {

        string registration_number = "";

        string vin = "";

        string model_number = "";

        string model_number_year = "";


        string insurance_policy = "";


        /// <summary>
        /// This expiry and license_expiry are plain strings; nothing in this class parses them or
        /// checks their format.
        /// </summary>
        string insurance_policy_expiry = "";
        string owner_name = "";


        string address = "";


        string license_number = "";


        string license_expiry = "";


        string warranty_information = "";




        /// <summary>
        /// Prefilled with the literal "+91 " (note the trailing space), so an untouched profile
        /// reports that text rather than "". Code that tests for an empty number has to allow for
        /// it.
        /// </summary>
        string contact_number = "+91 ";


        string email_id = "";

        /// <summary>
        /// A boxed Java integer, so "no id yet" can be null; callers need a null check before
        /// unboxing it.
        /// </summary>
        Java.Lang.Integer user_id;



        /// <summary>
        /// This flag and the next both default to false. They are stored independently of the
        /// expiry strings, and nothing here ties a flag to its string.
        /// </summary>
        bool checkLicenseExpiry;


        bool checkInsurancePolicyExpiry;


        public string getModel_number()
        {
            return model_number;
        }


        /// <summary>
        /// Each setter stores the value exactly as given; passing null replaces the empty-string
        /// default with null.
        /// </summary>
        public void setModel_number(string model_number)
        {
            this.model_number = model_number;
        }


        public Java.Lang.Integer getUser_id()
        {
            return user_id;
        }


        public void setUser_id(Java.Lang.Integer user_id)
        {
            this.user_id = user_id;
        }


        public string getRegistration_number()
        {
            return registration_number;
        }


        public void setRegistration_number(string registration_number)
        {
            this.registration_number = registration_number;
        }


        public string getVin()
        {
            return vin;
        }


        public void setVin(string vin)
        {
            this.vin = vin;
        }


        public string getModel_number_year()
        {
            return model_number_year;
        }


        public void setModel_number_year(string model_number_year)
        {
            this.model_number_year = model_number_year;
        }


        public string getInsurance_policy()
        {
            return insurance_policy;
        }


        public void setInsurance_policy(string insurance_policy)
        {
            this.insurance_policy = insurance_policy;
        }


        public string getOwner_name()
        {
            return owner_name;
        }


        public void setOwner_name(string owner_name)
        {
            this.owner_name = owner_name;
        }


        public string getAddress()
        {
            return address;
        }


        public void setAddress(string address)
        {
            this.address = address;
        }


        public string getLicense_number()
        {
            return license_number;
        }


        public void setLicense_number(string license_number)
        {
            this.license_number = license_number;
        }


        public string getWarranty_information()
        {
            return warranty_information;
        }


        public void setWarranty_information(string warranty_information)
        {
            this.warranty_information = warranty_information;
        }


        public string getInsurance_policy_expiry()
        {
            return insurance_policy_expiry;
        }


        public void setInsurance_policy_expiry(string insurance_policy_expiry)
        {
            this.insurance_policy_expiry = insurance_policy_expiry;
        }


        public string getLicense_expiry()
        {
            return license_expiry;
        }


        public void setLicense_expiry(string license_expiry)
        {
            this.license_expiry = license_expiry;
        }


        public string getContact_number()
        {
            return contact_number;
        }


        /// <summary>
        /// Replaces the prefilled prefix entirely; the setter does not add it back.
        /// </summary>
        public void setContact_number(string contact_number)
        {
            this.contact_number = contact_number;
        }


        public string getEmail_id()
        {
            return email_id;
        }


        public void setEmail_id(string email_id)
        {
            this.email_id = email_id;
        }


        public bool isCheckLicenseExpiry()
        {
            return checkLicenseExpiry;
        }


        public void setCheckLicenseExpiry(bool checkLicenseExpiry)
        {
            this.checkLicenseExpiry = checkLicenseExpiry;
        }


        public bool isCheckInsurancePolicyExpiry()
        {
            return checkInsurancePolicyExpiry;
        }


        public void setCheckInsurancePolicyExpiry(bool checkInsurancePolicyExpiry)
        {
            this.checkInsurancePolicyExpiry = checkInsurancePolicyExpiry;
        }

    }
}
