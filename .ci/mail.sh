#!/usr/bin/env bash
# Runs a real local mail server (Debian's postfix) for the contact form: mail.contact.example:587 with STARTTLS,
# delivering support@contact.example into /var/mail/support. Host names are pointed at this machine through
# /etc/hosts; the server's certificate is signed by a local CA that the system and Mono both trust.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
echo "postfix postfix/main_mailer_type select Local only" | debconf-set-selections
echo "postfix postfix/mailname string contact.example" | debconf-set-selections
apt-get install -y --no-install-recommends postfix ca-certificates-mono openssl iputils-ping
grep -q 'mail.contact.example' /etc/hosts || echo "127.0.0.1 mail.contact.example google.com" >> /etc/hosts
ssl=/etc/postfix/fish-local
if [ ! -f $ssl/server.crt ]; then
  mkdir -p $ssl && cd $ssl
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Fish local CA" -keyout ca.key -out ca.crt
  openssl req -newkey rsa:2048 -nodes -subj "/CN=mail.contact.example" -keyout server.key -out server.csr
  printf 'subjectAltName=DNS:mail.contact.example\n' > ext.cnf
  openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile ext.cnf -out server.crt
  cp ca.crt /usr/local/share/ca-certificates/fish-local-ca.crt
  update-ca-certificates
  cert-sync /etc/ssl/certs/ca-certificates.crt > /dev/null
fi
postconf -e "myhostname=mail.contact.example" "mydestination=contact.example, localhost" "inet_interfaces=loopback-only" \
  "mynetworks=127.0.0.0/8" "smtpd_tls_cert_file=$ssl/server.crt" "smtpd_tls_key_file=$ssl/server.key" \
  "smtpd_tls_security_level=may" "inet_protocols=ipv4" "alias_maps=" "local_recipient_maps="
postconf -M "submission/inet=submission inet n - n - - smtpd"
id support > /dev/null 2>&1 || useradd -M -s /usr/sbin/nologin support
postfix stop > /dev/null 2>&1 || true
postfix start
