// Stand-in for DATASERVER2Lib's DataEngine3Class, the data server's COM engine. It lists this
// machine's network interfaces by name: the dial-up (PPP) ones and the others.
using System.Net.NetworkInformation;
using System.Text;

namespace DATASERVER2Lib
{
	public class DataEngine3Class
	{
		public void GetDialupEntries(out string entries, out int count)
		{
			ListInterfaces(true, out entries, out count);
		}

		public void GetNICEntries(out string entries, out int count)
		{
			ListInterfaces(false, out entries, out count);
		}

		/// <summary>
		/// One name a line
		/// </summary>
		private static void ListInterfaces(bool dialup, out string entries, out int count)
		{
			StringBuilder builder = new StringBuilder();
			count = 0;

			foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
			{
				if ((ni.NetworkInterfaceType == NetworkInterfaceType.Ppp) != dialup)
					continue;

				builder.AppendLine(ni.Name);
				count++;
			}

			entries = builder.ToString();
		}
	}
}
