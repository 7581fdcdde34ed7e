/*
 * STAND-IN for the card reader's native library csremote.dll (a serial chip-card reader, a device).
 * Not the vendor's code: a plain replacement written from the calls in Fenneto/Fenneto.cs,
 * so that the project's own code reads and writes real bytes. It holds one card: a 256-byte memory
 * card (card 0), a 32 KiB logic card (card 1) and the status byte that remote_c reports.
 * Built into libcsremote.so by Fenneto/Fenneto.csproj (gcc); Mono finds it for "csremote.dll".
 * The csremote_* functions are stand-in-only hooks for the tests (set the card, see the port).
 * Return values: 0 = success, any other value is an error number.
 */
#include <string.h>

#define ERR_NOT_LOGGED_IN 1
#define ERR_CARD 2
#define ERR_RANGE 3
#define ERR_CODE 4

static unsigned char memory_card[256];
static unsigned char logic_card[32 * 1024];
static unsigned char status = 1;
static int port = 0; /* port of the open session, 0 when logged out */

static unsigned char *card_memory(int card, int pos, int len)
{
    int size = card == 0 ? (int)sizeof memory_card : (int)sizeof logic_card;
    if (card != 0 && card != 1)
        return NULL;
    if (pos < 0 || len < 0 || pos + len > size)
        return NULL;
    return (card == 0 ? memory_card : logic_card) + pos;
}

static int check(int card, int pos, int len)
{
    if (port == 0)
        return ERR_NOT_LOGGED_IN;
    if (card != 0 && card != 1)
        return ERR_CARD;
    return card_memory(card, pos, len) ? 0 : ERR_RANGE;
}

int login(int cnr, int baud, const char *msg)
{
    (void)baud; (void)msg;
    if (cnr < 1)
        return ERR_RANGE;
    port = cnr;
    return 0;
}

int logout(int cnr)
{
    (void)cnr;
    port = 0;
    return 0;
}

/* card status: one byte */
int remote_c(unsigned char *buffer)
{
    if (port == 0)
        return ERR_NOT_LOGGED_IN;
    buffer[0] = status;
    return 0;
}

/* read len bytes of card (0 memory, 1 logic) from pos */
int remote_n(int card, int pos, int len, unsigned char *buffer)
{
    int ret = check(card, pos, len);
    if (ret == 0)
        memcpy(buffer, card_memory(card, pos, len), len);
    return ret;
}

/* code 4: write len bytes of text to card (0 memory, 1 logic) at addr */
int remote_m(int card, int code, int addr, int len, const unsigned char *text)
{
    int ret = check(card, addr, len);
    if (ret == 0 && code != 4)
        ret = ERR_CODE;
    if (ret == 0)
        memcpy(card_memory(card, addr, len), text, len);
    return ret;
}

/* test hooks of the stand-in */
void csremote_set_status(unsigned char value) { status = value; }

int csremote_port(void) { return port; }

int csremote_poke(int card, int pos, int len, const unsigned char *data)
{
    unsigned char *p = card_memory(card, pos, len);
    if (!p)
        return ERR_RANGE;
    memcpy(p, data, len);
    return 0;
}
