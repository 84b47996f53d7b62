/*
 * Holds a saved payment preparation, made of a file name, search criteria, per-tiers entry lists
 * and per-key bank account data. It serializes itself through ISerializable with four explicit
 * keys. The deserialization constructor reads back exactly the keys that GetObjectData writes, so
 * renaming a key on only one side stops saved data from loading.
 */
using System;
using System.Collections.Generic;

namespace Virement_100.Classes.Process
{
    [Serializable]
    public class PaymentPreparation : System.Runtime.Serialization.ISerializable
    {
        private string _fileName;
        private PaymentSearchCriteria _criteria;
        private List<PaymentPreparationTiersEntries> _tiersEntries;
        private Dictionary<int, PaymentPreparationBankAccountData> _bankAccountsData;

        /// <summary>
        /// All four fields stay null until they are set through the properties.
        /// </summary>
        public PaymentPreparation()
        {
        }

        /// <summary>
        /// The formatter calls this constructor during deserialization. Each GetValue throws if its
        /// key is missing, so data stored without any one of these four keys cannot be loaded.
        /// </summary>
        public PaymentPreparation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            _fileName = (string)info.GetValue("FileName", typeof(string));
            _criteria = (PaymentSearchCriteria)info.GetValue("Criteria", typeof(PaymentSearchCriteria));
            _tiersEntries = (List<PaymentPreparationTiersEntries>)info.GetValue("TiersEntries", typeof(List<PaymentPreparationTiersEntries>));
            _bankAccountsData = (Dictionary<int, PaymentPreparationBankAccountData>)info.GetValue("BankAccountsData", typeof(Dictionary<int, PaymentPreparationBankAccountData>));
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public PaymentSearchCriteria Criteria
        {
            get { return _criteria; }
            set { _criteria = value; }
        }

        public List<PaymentPreparationTiersEntries> TiersEntries
        {
            get { return _tiersEntries; }
            set { _tiersEntries = value; }
        }

        public Dictionary<int, PaymentPreparationBankAccountData> BankAccountsData
        {
            get { return _bankAccountsData; }
            set { _bankAccountsData = value; }
        }

        /// <summary>
        /// The key strings here must match those read in the deserialization constructor.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("FileName", _fileName);
            info.AddValue("Criteria", _criteria);
            info.AddValue("TiersEntries", _tiersEntries);
            info.AddValue("BankAccountsData", _bankAccountsData);
        }
    }
}
