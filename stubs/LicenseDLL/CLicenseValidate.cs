// Stand-in for the licence library's licence details and checks, written from their callers.
// There is no licence here: every licence counts as expired. The Set members keep what they are
// handed and the Get members give it back.
using System.Collections.Generic;
using System.Linq;
using ExcelSplitAndMergePackage.Data;

namespace LicenseStandardDLL
{
    public class CLicenseActivationDetails
    {
        private int m_iRemainingLicence;

        public string LicenseType { get; set; } = string.Empty;

        /// <summary>
        /// Files that the licence covers: none.
        /// </summary>
        public int Get_TotalFileCountLicence()
        {
            return 0;
        }

        public bool Get_IsFreshProcess()
        {
            return true;
        }

        public void Set_RemainingLicence(int iRemainingLicence)
        {
            m_iRemainingLicence = iRemainingLicence;
        }

        internal int Get_RemainingLicence()
        {
            return m_iRemainingLicence;
        }
    }

    public class CLicenseValidate
    {
        private HashSet<string> m_hashSetFilePath = new HashSet<string>();
        private HashSet<long> m_hashSetFileSize = new HashSet<long>();
        private int m_iRemainingLicense;

        public bool IsLicenseExpired(CLicenseActivationDetails objDetails)
        {
            return true;
        }

        public void SetFilePath(CLicenseActivationDetails objDetails, List<CFileCollection> files)
        {
            m_hashSetFilePath = new HashSet<string>(files.Select(x => x.FilePath));
        }

        public void SetFileSize(CLicenseActivationDetails objDetails, List<CFileCollection> files)
        {
            m_hashSetFileSize = new HashSet<long>(files.Select(x => x.FileBytes));
        }

        public void SetRemainingLicense(CLicenseActivationDetails objDetails)
        {
            m_iRemainingLicense = objDetails.Get_RemainingLicence();
        }

        public HashSet<string> GetFilePath(CLicenseActivationDetails objDetails)
        {
            return m_hashSetFilePath;
        }

        public HashSet<long> GetFileSize(CLicenseActivationDetails objDetails)
        {
            return m_hashSetFileSize;
        }

        public int GetRemainingLicense(CLicenseActivationDetails objDetails)
        {
            return m_iRemainingLicense;
        }
    }
}

namespace LicenseStandardDLL.EnumMaster
{
    /// <summary>
    /// The licence library's enum namespace, which the program imports; the stand-in has no licence
    /// kinds but this one.
    /// </summary>
    public enum ENLicenseKind
    {
        NONE = 0
    }
}
