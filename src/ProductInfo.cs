/// <summary>
/// Holds the product number as a compile-time constant, here 1.
/// </summary>
public static class ProductInfo
{
    public const int ProductId = 1;
}
