/* Stand-in for the vendor's GetProductdll.dll: the PCI product id is LIGHTSHOW_PRODUCT_ID
 * (0 where it is unset). */
#include <stdio.h>
#include <stdlib.h>

int GetProductID_PCI(void)
{
    const char *id = getenv("LIGHTSHOW_PRODUCT_ID");
    int value = id ? atoi(id) : 0;
    fprintf(stderr, "GetProductdll GetProductID_PCI %d\n", value);
    return value;
}
