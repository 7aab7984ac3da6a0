/*
 * STAND-IN: the report engine's native control library (cmct13), which can't be had here.
 * It has only the four calls that IconIdEditor makes: a job count, its own fixed set of
 * internal icons, and painting, which draws nothing, since there is no Windows device
 * context to draw into. Mono maps the decorated names to these through
 * evrilix.ListLabel13.dll.config (gcc can't export names with '@').
 */

/* The number of internal icons of this stand-in. */
#define CTL_INTERNAL_BITMAP_COUNT 32

typedef struct { int left, top, right, bottom; } RECT;

static int open_jobs = 0;

void CtlJobOpen(void)
{
    open_jobs++;
}

void CtlJobClose(void)
{
    if (open_jobs > 0)
        open_jobs--;
}

unsigned int CtlGetInternalBitmapCount(void)
{
    return open_jobs > 0 ? CTL_INTERNAL_BITMAP_COUNT : 0;
}

/* Returns 1 where the icon, the job and the rectangle would let a real painter draw, else 0. */
int CtlPaintPushButtonBMP(void *hdc, int bitmap, int state, const RECT *rect, int center)
{
    (void)state;
    (void)center;
    return hdc != 0 && open_jobs > 0 && bitmap >= 0 && bitmap < CTL_INTERNAL_BITMAP_COUNT
        && rect != 0 && rect->right > rect->left && rect->bottom > rect->top;
}
