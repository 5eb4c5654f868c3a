/*
 * Decodes the hex in the first argument, passes the bytes to a plug-in, then prints the first four
 * bytes as the UID and any rest as response data, both as hex.
 */
#:project ../src/ChipPersonalizationAPI.csproj
using Calbevex.Personalization.Chip.ChipPersonalizationAPI;
using Calbevex.SmartCard.App.Hosted;

// The host's part, then a plug-in whose data is a 4-byte UID and the response.
IChipPerso perso = new HexPerso();
perso.Initialize(null!, null!);
perso.Execute(Convert.FromHexString(args[0]));
Console.WriteLine(perso.getStringUID());
Console.WriteLine(perso.getStringResponseData());

class HexPerso : IChipPerso
{
    byte[] data = [];

    public void Initialize(IProgrammingStation station, ISmartCardAppInstance app) { }

    public void Execute(byte[] data)
    {
        if (data.Length < 4)
            throw new ChipPersoException("E1", "no UID");
        this.data = data;
    }

    public byte[] getBinaryUID() => data[..4];
    public string getStringUID() => Convert.ToHexString(getBinaryUID());
    /// <summary>
    /// Input 01020304AABB prints UID 01020304 and response AABB, while exactly four bytes give an
    /// empty response.
    /// </summary>
    public byte[] getBinaryResponseData() => data[4..];
    public string getStringResponseData() => Convert.ToHexString(getBinaryResponseData());
}
