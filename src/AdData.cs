/// <summary>
/// Groups four string fields in a value type marked serializable for serializers.
/// </summary>
[System.Serializable]
public struct AdData
{
    public string i;

    public string r;

    public string fa;

    public string fi;
}
